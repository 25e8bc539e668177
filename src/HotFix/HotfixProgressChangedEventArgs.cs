/*
 * Carries a progress percentage and tip text, both set once in the constructor, as event data.
 */
using System;

namespace HotFix
{
    public class HotfixProgressChangedEventArgs : EventArgs
    {
        public HotfixProgressChangedEventArgs(int progressPercentage, string tipsContent)
        {
            ProgressPercentage = progressPercentage;
            TipsContent = tipsContent;
        }
        public int ProgressPercentage { get; private set; }

        public string TipsContent { get; private set; }

        /// <summary>
        /// Nothing here assigns UserData, so it stays null.
        /// </summary>
        public object UserData { get; private set; }
    }
}

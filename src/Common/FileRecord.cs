/*
 * Holds one file's name, MD5 string, size and sub-package type as settable properties.
 */
using System.Collections.Concurrent;
using UnityEngine;

namespace Common
{
    public class FileRecord
    {
        public string FileName { get; set; }
        public string MD5 { get; set; }
        public long Size { get; set; }
        public string FileSubPakageType { get; set; }
    }
}

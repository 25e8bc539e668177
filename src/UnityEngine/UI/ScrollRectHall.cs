/*
 * Snaps a ScrollRect's content horizontally to precomputed column offsets with a tween. Awake
 * derives one x offset per display slot from the content's GridLayoutGroup and wires the right
 * arrow to Move(MoveSpace). CenterOnChild and Move choose an index into those offsets, store it in
 * CenterIndex and destinationX, and start a 0.4-second TweenPosition. StopCenterAnimation ends
 * that tween by pinning the content to the tween's end point, and LateUpdate shows the arrow only
 * while content can still scroll left.
 */
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public class ScrollRectHall : ScrollRect
    {
        #region Private Fields

        /// <summary>
        /// ScrollRect控制矩形数据的数量
        /// </summary>
        [SerializeField]
        private int m_DisplayItemCount = 5;//Grid数据/最大承载数量  
         
        [SerializeField]
        private Button m_RightArrow;

        /// <summary>
        /// Target content x positions, one per slot, indexed by CenterIndex.
        /// </summary>
        private List<float> _childrenPos = new List<float>();


        /// <summary>
        /// 中心动画
        /// </summary>
        private TweenPosition centerAnimation;
        /// <summary>
        /// 是否动画中
        /// </summary>
        private bool isAnimation = false;

        /// <summary>
        /// 目的地位置X
        /// </summary>
        private float destinationX = 0;

        /// <summary>
        /// Step passed to Move on each right-arrow click.
        /// </summary>
        public int MoveSpace = 1;

        #endregion

        #region Public Properties

        public int CenterIndex { get; private set; }

        #endregion

        #region Unity Methods
        protected override void Awake()
        {
            base.Awake();
            GridLayoutGroup layout = content.GetComponent<GridLayoutGroup>();

            if (layout == null)
            {
                Debug.LogError("CenterOnChild: No GridLayoutGroup on the ScrollRect's content");
                // Returning here leaves _childrenPos empty and skips the arrow wiring.
                return;
            }

            for (int i = 0; i < m_DisplayItemCount; i++)
            {
                // With cellSize.x 100 and spacing.x 10 the offsets are 0, -110, -220, ..., moving
                // the content left one cell per index.
                float pos = i * (layout.cellSize.x + layout.spacing.x) * -1;
                _childrenPos.Add(pos);
            }

            if (m_RightArrow != null)
                m_RightArrow.onClick.AddListener(() => { Move(MoveSpace); });
        }

        protected override void LateUpdate()
        {
            base.LateUpdate();

            if (m_RightArrow != null)
            {
                float contentWidth = content.GetComponent<RectTransform>().rect.width;
                float RectWidth = GetComponent<RectTransform>().rect.width;

                // right is the lowest x the content can reach: a 500-wide view with 800-wide
                // content gives -300, and the arrow stays visible while content x is above that.
                float right = RectWidth - contentWidth;
                m_RightArrow.gameObject.SetActive(content.localPosition.x > right);
            }
        }

        /// <summary>
        /// 开始居中动画
        /// </summary>
        private void StartCenterAnimation()
        {
            centerAnimation = TweenPosition.Begin(content.gameObject, 0.4f, new Vector3(destinationX, 0f, 0f));
            // Removing before adding keeps this handler subscribed once on that tween object.
            centerAnimation.OnFinished -= StopCenterAnimation;
            centerAnimation.OnFinished += StopCenterAnimation;
            centerAnimation.enabled = true;
            centerAnimation.Play(true);
            isAnimation = true;
        }

        private void StopCenterAnimation()
        {
            centerAnimation.enabled = false;
            // Setting the position to the tween's end point leaves the content exactly on target.
            content.localPosition = centerAnimation.to;
        }
        #endregion
        /// <summary>
        /// 更新箭头
        /// </summary>
        private void UpdateArrow()
        {
            if (m_RightArrow != null)
            {
                m_RightArrow.gameObject.SetActive(CenterIndex < 3);
            }
        }

        /// <summary>
        /// 移动居中
        /// </summary>
        public void CenterOnChild(bool isCenter)
        {
            if (isCenter)
            {
                // m_DisplayItemCount / 2 is integer division, so the ceiling sees an already
                // truncated value: 5 gives 2, and 4 also gives 2.
                CenterIndex = Mathf.CeilToInt(m_DisplayItemCount / 2);
            }
            else
            {
                CenterIndex = 0;
            }
            destinationX = _childrenPos[CenterIndex];
            StartCenterAnimation();
        }

        public void Move(int moveSpace)
        {
            var space = CenterIndex + moveSpace;
            if (space < 0)
            {
                space = 0;
            }
            // Stepping past the last slot jumps back to the middle slot rather than clamping: with
            // 5 slots, index 4 plus 1 becomes 2.
            if (space > m_DisplayItemCount - 1)
            {
                space = Mathf.CeilToInt(m_DisplayItemCount / 2);
            }

            CenterIndex = space;

            destinationX = _childrenPos[space];
            StartCenterAnimation();
        }

    }
}

/*
 * Runs a looping horizontal pager in which the active children of Content are pages Width apart. A
 * drag picks the next or previous page, and Update eases Content toward the new target x. To make
 * the loop endless, one page is moved a full strip length (Width times the page count) to the side
 * the content is heading: before the animation when going back, after it when going forward.
 * ChangePage sets the target and Offset, and Update consumes Offset. isDragComplete and
 * isStartAnim keep a new drag from starting a second animation while one runs.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public class ScrollPageLoop : MonoBehaviour, IDragHandler, IBeginDragHandler, IEndDragHandler
{
    [Header("滑动速度")]
    public float SmoothSpeed = 4f;

    [HideInInspector]
    public int CurrentPageIndex = 0;
    /// <summary>
    /// Counted once in Awake from the active children only, so inactive children are never pages.
    /// </summary>
    private int PageCount =0;

    public Action PageChangeAction;

    [SerializeField]
    private GameObject Content;

    private bool isDrag;

    private bool isDragComplete=true;

    public Action<int,int> OnPageChanged;

    private float startime;

    private int prePageIndex;

    /// <summary>
    /// Signed shift set by ChangePage: +Width means back one page, -Width means forward, and 0
    /// means no move. Update resets it to 0 after repositioning a page.
    /// </summary>
    private float Offset;

    public int Width =300;

    public int Height =300;

    [SerializeField]
    private float SmoothTime =0.5f;

    private int pageNum;

    private float targetPosX;

    private bool isStartAnim;

    private float _starDragPosX;

    private List<GameObject> lstItems = new List<GameObject>();

    private void Awake()
    {
        int nLen = Content.transform.childCount;
        for (int i = 0; i < nLen; i++)
        {
            GameObject obj = Content.transform.GetChild(i).gameObject;
            if (obj.activeSelf)
                lstItems.Add(obj);
        }
        PageCount = lstItems.Count;
    }
    private void Start()
    {
        CurrentPageIndex = 0;
        Offset = 0;
        targetPosX = Content.transform.localPosition.x;
        // OnPageChanged is invoked without a null check, so it must be assigned before Start runs.
        // Its arguments are the page count and the wrapped page index.
        OnPageChanged.Invoke(PageCount, 0);
        isDragComplete = true;
    }

    private void Update()
    {
        int nPreIndex=0;
        if (Offset>0)
        {
            #region 往右滑
            nPreIndex = pageNum;
            Vector3 pos = lstItems[nPreIndex].transform.localPosition;
            // Going back, the target page is moved one strip length left so it sits before the
            // current one. With Width 300 and 3 pages it shifts by -900.
            lstItems[nPreIndex].transform.localPosition = new Vector3(pos.x - Width * PageCount, pos.y, pos.z);
            Offset = 0;
            #endregion
        }
        if (!isDrag&&isStartAnim)
        {
            #region 动画
            startime += Time.deltaTime;
            // Lerping by a fraction of the remaining distance each frame eases out, and the snap
            // below ends the motion once SmoothTime has elapsed.
            var posX = Mathf.Lerp(Content.transform.localPosition.x, targetPosX, Time.deltaTime * SmoothSpeed);
            Content.transform.localPosition = new Vector3(posX, Content.transform.localPosition.y, Content.transform.localPosition.z);
            if (startime >= SmoothTime)
            {
                startime = 0;
                isStartAnim = false;
                #region 往左滑
                if (Offset < 0)
                {
                    // Going forward, the page just left behind (pageNum minus one, wrapping to the
                    // last page) moves to the far right end.
                    nPreIndex = pageNum - 1;
                    if (nPreIndex<0)
                    {
                        nPreIndex = PageCount - 1;
                    }
                    Vector3 pos = lstItems[nPreIndex].transform.localPosition;
                    lstItems[nPreIndex].transform.localPosition = new Vector3(pos.x + Width * PageCount, pos.y, pos.z);
                    Offset = 0;
                }
                #endregion
                isDragComplete = true;
                Content.transform.localPosition = new Vector3(targetPosX, Content.transform.localPosition.y, Content.transform.localPosition.z);
            }
            #endregion
        }        
    }

    public void OnBeginDrag(PointerEventData eventData)
    {
        _starDragPosX = eventData.position.x;
        isDrag = true;
    }

    public int GetCurrentPageIndex
    {
        get
        {
            return CurrentPageIndex;
        }
    }

    public void OnEndDrag(PointerEventData eventData)
    {
        isDrag = false;
        if (isStartAnim)
        {
            return;
        }             
        float endDragPosX = eventData.position.x;

        if (endDragPosX - _starDragPosX > 0)
        {
            ChangePage(CurrentPageIndex - 1);
        }
        else if (endDragPosX - _starDragPosX < 0)
        {
            ChangePage(CurrentPageIndex + 1);
        }
        else
        {
            // A drag with no horizontal movement still starts an animation, toward the unchanged
            // target.
            ChangePage(CurrentPageIndex);
        }
        isDragComplete = false;
    }

    public void OnDrag(PointerEventData eventData)
    {

    }

    public void ChangePage(int nPageNum)
    {
        if (isDragComplete == false && isStartAnim)
        {
            return;
        }
        isStartAnim = true;

        // CurrentPageIndex is unbounded and pageNum wraps it. C# % keeps the sign, so -1 % 3 is
        // -1, which is corrected to 2 below.
        pageNum = nPageNum % PageCount;

        prePageIndex = CurrentPageIndex;
        CurrentPageIndex = nPageNum;

        var offset = 0f;
        // Direction comes from the unwrapped indices, so going from 0 to -1 still counts as back
        // and gives offset +Width.
        if (CurrentPageIndex>prePageIndex)
        {
            offset = -Width;
            if (pageNum < 0)
            {
                pageNum = PageCount + pageNum;
            }
        }
        else if(CurrentPageIndex <prePageIndex)
        {
            offset = Width;
            if (pageNum < 0)
            {
                pageNum = PageCount + pageNum;
            }
        }
        Offset = offset;
        if (Offset != 0)
        {
            OnPageChanged.Invoke(PageCount, pageNum);
            // The target is relative to the current position, not derived from the page index.
            targetPosX = Content.transform.localPosition.x + Offset;
            if (PageChangeAction != null)
            {
                PageChangeAction();
            }
        }
    }
}

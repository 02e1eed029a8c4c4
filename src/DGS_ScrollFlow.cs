/*
 * Lays out a horizontal carousel of child items, each placed by a normalized itemValue where 0.5
 * is the centre and neighbouring items sit offsetValue (0.2) apart. Refresh collects the active
 * children, spaces them and sets the bounds. Drags then shift every item's value directly, while
 * taps and ToNext/ToBefore pass a target delta to AnimToEnd, which Update plays out frame by
 * frame. LoopScroll runs after each shift and moves items that pass a bound to the other end of
 * allItems, so the strip wraps. LateUpdate reorders siblings by scale, and MoveEnd, ClickEnd and
 * DragEnd report settling, centre taps and finished drags.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.EventSystems;

public class DGS_ScrollFlow : MonoBehaviour, IPointerUpHandler, IPointerClickHandler, IBeginDragHandler, IEndDragHandler, IDragHandler
{

    public List<DGS_ScrollFlowItem> allItems = new List<DGS_ScrollFlowItem>();
    public RectTransform Rect;

    /// <summary>
    /// The item treated as centred. It is reassigned in Refresh and on each animation frame, and
    /// read by taps and by ToNext/ToBefore.
    /// </summary>
    public DGS_ScrollFlowItem curItem;  

    public float width = 1000;
    public float scale = 1;
    /// <summary>
    /// Items below offsetMin or above offsetMax wrap in LoopScroll, and with fewer than five items
    /// OnEndDrag springs the strip back inside them. Refresh overwrites both from the item count.
    /// </summary>
    public float offsetMin = 0.1f;
    public float offsetMax = 0.9f;
    public float animationSpeed = 1;

    public AnimationCurve PositionCurve;
    public AnimationCurve ScaleCurve;
    public AnimationCurve AlphaCurve;

    /// <summary>
    /// True while AnimToEnd's motion plays. A new drag clears it, and a centre tap is ignored while
    /// it is set.
    /// </summary>
    public bool animation;
    float startValue = 0.5f;
    /// <summary>
    /// The slot size between neighbouring items, also used for snapping and wrapping.
    /// </summary>
    float offsetValue = 0.2f;
    float posValue;
    bool isCanDrag = true;

    Vector2 startPos;
    Vector2 endPos;
    /// <summary>
    /// Pointer travel since the drag began. The tap handlers treat travel of at most one pixel as a
    /// tap.
    /// </summary>
    Vector2 offsetPos;
    /// <summary>
    /// addValue is the total delta to animate, valueKey its sign, valueTotal the amount applied so
    /// far and valueAll the running total including this frame's step.
    /// </summary>
    float addValue;
    float valueKey;
    float valueTotal;
    float valueAll;

    public event CallBack<DGS_ScrollFlowItem> MoveEnd;
    public event ClickCallBack<DGS_ScrollFlowItem> ClickEnd;
    public event DragCallBack DragEnd;

    List<DGS_ScrollFlowItem> firstItems = new List<DGS_ScrollFlowItem>();
    List<DGS_ScrollFlowItem> lastItems = new List<DGS_ScrollFlowItem>();

    /// <summary>
    /// Tag of the current item, or -1 when there is none.
    /// </summary>
    public int CurTag
    {
        get
        {
            if (curItem != null)
                return curItem.tag;
            return -1;
        }
    }

    public bool CanDrag
    {
        get { return isCanDrag; }
        set { isCanDrag = value; }
    }

    /// <summary>
    /// 初始化方法
    /// </summary>
    public void Refresh()
    {
        allItems.Clear();
        for (int i = 0; i < Rect.childCount; i++)
        {
            Transform tran = Rect.GetChild(i);
            if (!tran.gameObject.activeInHierarchy)
                continue;
            DGS_ScrollFlowItem flowItem = tran.GetComponent<DGS_ScrollFlowItem>();
            if (flowItem != null)
            {
                allItems.Add(flowItem);
                flowItem.Init(this);
                // Tags are sibling indices counted over all children, inactive ones included, so
                // they can skip numbers.
                flowItem.SetTag(i);                    
                // Drag adds to itemValue, so from zero the first kept item lands at 0.5, the next
                // at 0.7, then 0.9, 1.1 and so on.
                flowItem.Drag(startValue + (allItems.Count - 1) * offsetValue);
                if(flowItem.itemValue - 0.5 < 0.05f)
                    curItem = flowItem;
            }
        }
        // Fewer than five items get fixed bounds. From five up, offsetMax grows one slot per extra
        // item.
        if (allItems.Count < 5)
        {
            switch(allItems.Count)
            {
                case 1:
                case 2:
                    offsetMax = 0.7f;
                    offsetMin = 0.3f;
                    break;
                case 3:
                    offsetMax = 0.8f;
                    offsetMin = 0.3f;
                    break;
                case 4:
                    offsetMax = 1.1f;
                    offsetMin = -0.1f;
                    break;
            }
        }
        else
        {
            offsetMax = 0.9f + (allItems.Count - 5) * offsetValue;
            offsetMin = 0.1f;
        }
        // A positive value moves every item above offsetMax to the front, one slot before the
        // first. With five items at 0.5..1.3 and offsetMax 0.9, the items at 1.3 and 1.1 become
        // 0.3 and then 0.1, giving 0.1, 0.3, 0.5, 0.7, 0.9.
        LoopScroll(1);
        // LoopScroll only rewrites itemValue, so each item is refreshed afterwards to apply it.
        for (int i = 0; i < allItems.Count; i++)
        {
            allItems[i].Refresh();            
        }
        if (MoveEnd != null)
            MoveEnd(curItem);
        
    }

    /// <summary>
    /// Empties allItems through a copy before destroying. SetActive(false) hides each item at once,
    /// because Destroy takes effect only at the end of the frame.
    /// </summary>
    public void ClearItem()
    {
        List<DGS_ScrollFlowItem> itemList = new List<DGS_ScrollFlowItem>();
        for (int i = 0; i < allItems.Count; i++)
        {
            itemList.Add(allItems[i]);
        }

        allItems.Clear();

        for (int i = 0; i < itemList.Count; i++)
        {
            itemList[i].gameObject.SetActive(false);
            GameObject.Destroy(itemList[i].gameObject);
        }

        itemList.Clear();
    }

    #region Drag Event

    public void OnBeginDrag(PointerEventData eventData)
    {

        if (!isCanDrag)
            return;

        startPos = eventData.position;
        offsetPos = Vector3.zero;
        // Grabbing the strip stops any running animation where it is.
        animation = false;
    }

    public void OnDrag(PointerEventData eventData)
    {

        if (!isCanDrag)
            return;

        endPos = eventData.position;
        offsetPos = endPos - startPos;
        // Only this event's horizontal delta is used, halved and normalised by width. A 100-pixel
        // move with width 1000 shifts each item by 0.05.
        posValue = eventData.delta.x * 0.5f / width;
        for (int i = 0; i < allItems.Count; i++)
        {
            allItems[i].Drag(posValue);
        }
        LoopScroll(posValue);
    }


    public void OnEndDrag(PointerEventData eventData)
    {

        if (!isCanDrag)
            return;

        // Without wrapping, a strip dragged past its bounds animates back so that the last item
        // rests at offsetMax or the first at offsetMin.
        if (allItems.Count < 5)
        {
            if (allItems[allItems.Count - 1].itemValue > offsetMax)
            {
                offsetPos = Vector3.zero;
                AnimToEnd(offsetMax - allItems[allItems.Count - 1].itemValue);
                return;
            }
            if (allItems[0].itemValue < offsetMin)
            {
                offsetPos = Vector3.zero;
                AnimToEnd(offsetMin - allItems[0].itemValue);
                return;
            }
        }

        // Otherwise the strip snaps to the slot grid using the first item at or above offsetMin
        // and its remainder within a slot. A rightward drag, or no drag with at least half a slot
        // left over, moves on to the next boundary; otherwise the strip moves back. With offsetMin
        // 0.1 and the item at 0.43 the remainder is 0.13, so a right drag adds 0.07 (to 0.5) and a
        // left drag subtracts 0.13 (to 0.3).
        float cur = 0;
        float now = 0;
        for (int i = 0; i < allItems.Count; i++)
        {
            if (allItems[i].itemValue >= offsetMin)
            {
                cur = (allItems[i].itemValue - offsetMin) % offsetValue;
                if (offsetPos.x > 0 || (offsetPos.x == 0 && cur >= offsetValue / 2))
                {
                    now = offsetValue - cur;
                }
                else
                {
                    now = cur * -1;
                }
                break;
            }
        }
        // Zeroed so that a later press without dragging counts as a tap.
        offsetPos = Vector3.zero;
        AnimToEnd(now);
        // The bounce branches return earlier, so DragEnd fires only after a snap.
        if (DragEnd != null)
            DragEnd();
    }

    #endregion

    #region Click Event

    public void OnPointerUp(PointerEventData eventData)
    {        
        // Raises ClickEnd only for a tap on the current item, matched by object name, while that
        // item sits within 0.05 of centre and nothing is animating.
        if (offsetPos.sqrMagnitude <= 1)
        {
            DGS_ScrollFlowItem item = eventData.pointerPressRaycast.gameObject.GetComponent<DGS_ScrollFlowItem>();
            if (item != null && item.transform.name == curItem.transform.name)
            {
                if (Mathf.Abs(item.itemValue - 0.5f) < 0.05f && ClickEnd != null && !animation)
                {
                    ClickEnd(curItem);
                }
            }
        }        
    }

    /// <summary>
    /// A tap on any item animates the strip until that item reaches the centre. An item at 0.7
    /// gives a delta of -0.2.
    /// </summary>
    public void OnPointerClick(PointerEventData eventData)
    {
        if (offsetPos.sqrMagnitude <= 1)
        {
            DGS_ScrollFlowItem item = eventData.pointerPressRaycast.gameObject.GetComponent<DGS_ScrollFlowItem>();
            float now;
            if (item != null)
            {
                now = item.itemValue;
                now = 0.5f - now;
                AnimToEnd(now);
            }
        }
    }

    #endregion

    #region LoopScroll

    /// <summary>
    /// Only the sign of pos matters, and it picks the direction. Fewer than three items never wrap.
    /// </summary>
    public void LoopScroll(float pos)
    {
        if (allItems.Count < 3)
            return;
        if (pos < 0)
        {
            // Moving left, items more than half a slot below offsetMin go to the end, each one
            // slot after the current last item.
            for (int i = 0; i < allItems.Count; i++)
            {
                if (allItems[i].itemValue < (offsetMin - offsetValue / 2))
                {
                    lastItems.Add(allItems[i]);
                }
            }
            if (lastItems.Count > 0)
            {
                for (int j = 0; j < lastItems.Count; j++)
                {
                    lastItems[j].itemValue = allItems[allItems.Count - 1].itemValue + offsetValue;
                    allItems.Remove(lastItems[j]);
                    allItems.Add(lastItems[j]);
                }
                lastItems.Clear();
            }
        }
        else if (pos > 0)
        {
            // Moving right, items above offsetMax are collected from the end backwards. Each is
            // inserted at the front one slot before the first, which keeps their relative order.
            for (int i = allItems.Count - 1; i > 0; i--)
            {
                if (allItems[i].itemValue > offsetMax)
                {
                    firstItems.Add(allItems[i]);
                }
            }
            if (firstItems.Count > 0)
            {
                for (int j = 0; j < firstItems.Count; j++)
                {
                    // Only itemValue is rewritten here. The transform follows on the item's next
                    // Drag or Refresh.
                    firstItems[j].itemValue = allItems[0].itemValue - offsetValue;
                    allItems.Remove(firstItems[j]);
                    allItems.Insert(0, firstItems[j]);
                }
                firstItems.Clear();
            }
        }        
    }

    /// <summary>
    /// Moves every item by k in total over the coming frames, and a zero delta starts nothing.
    /// Calling it mid-animation replaces the remaining motion.
    /// </summary>
    public void AnimToEnd(float k)
    {

        addValue = k;
        if (addValue > 0)
        {
            valueKey = 1;
        }
        else if (addValue < 0)
        {            
            valueKey = -1;
        }
        else
        {            
            return;
        }

        valueTotal = 0;
        animation = true;
    }

    void Update()
    {
        ScrollItem();
    }

    void ScrollItem()
    {
        if (animation)
        {
            // Each frame advances by deltaTime × animationSpeed. A step that would overshoot is
            // cut to the remainder, so the total equals addValue exactly. With k = 0.2, speed 1
            // and 60 fps this takes about 12 frames.
            float curValue = Time.deltaTime * animationSpeed * valueKey;
            valueAll = valueTotal + curValue;
            if (valueKey > 0 && valueAll >= addValue)
            {
                animation = false;
                curValue = addValue - valueTotal;
            }
            if (valueKey < 0 && valueAll <= addValue)
            {
                animation = false;
                curValue = addValue - valueTotal;
            }
            for (int i = 0; i < allItems.Count; i++)
            {
                allItems[i].Drag(curValue);
                if (allItems[i].itemValue - 0.5 < 0.05f)
                    curItem = allItems[i];
            }

            LoopScroll(curValue);
            valueTotal = valueAll;
            // MoveEnd is raised once, on the frame the motion ends.
            if (animation == false && MoveEnd != null)  
                MoveEnd(curItem);
        }
    }
    #endregion

    void LateUpdate()
    {
        SortItem();
    }

    /// <summary>
    /// Inserts each item with a value within 0.1..0.9 into sortItems by ascending scaleValue, with
    /// equal scales placed after earlier ones. That order then becomes the sibling order, so larger
    /// items draw later and appear on top.
    /// </summary>
    void SortItem()
    {
        //Sort
        for (int i = 0; i < allItems.Count; i++)
        {
            if (allItems[i].itemValue >= 0.1f && allItems[i].itemValue <= 0.9f)
            {
                int j = 0;
                for (int k = 0; k < sortItems.Count; k++)
                {
                    if (allItems[i].scaleValue >= sortItems[k].scaleValue)
                    {
                        j = k + 1;
                    }
                }
                sortItems.Insert(j, allItems[i]);
            }
        }

        for (int i = 0; i < sortItems.Count; i++)
        {
            sortItems[i].rect.SetSiblingIndex(i);
        }

        sortItems.Clear();

    }

    List<DGS_ScrollFlowItem> sortItems = new List<DGS_ScrollFlowItem>();

    /// <summary>
    /// Samples the curves at itemValue. Position is scaled by width, scale by scale, and alpha is
    /// used as is.
    /// </summary>
    public float GetPosition(float v)
    {
        return PositionCurve.Evaluate(v) * width;
    }

    public float GetScale(float v)
    {
        return ScaleCurve.Evaluate(v) * scale;
    }

    public float GetAlpha(float v)
    {
        return AlphaCurve.Evaluate(v);
    }

    public DGS_ScrollFlowItem CurItem
    {
        get
        {
            return curItem;
        }
    }

    /// <summary>
    /// Targets the current item one slot left of centre, which brings its right neighbour to the
    /// centre; from 0.5 that is a delta of -0.2. With fewer than three items it stops once the
    /// first item is within 0.05 of offsetMin.
    /// </summary>
    public void ToNext()
    {
        if (allItems.Count < 3 && allItems[0].itemValue - offsetMin < 0.05)
            return;

        float k = 0.5f - offsetValue - curItem.itemValue;
        AnimToEnd(k);
    }

    /// <summary>
    /// Mirror of ToNext, one slot to the right. With fewer than three items it stops once the last
    /// item is within 0.05 of offsetMax.
    /// </summary>
    public void ToBefore()
    {
        if (allItems.Count < 3 && allItems[allItems.Count - 1].itemValue - offsetMax > -0.05f)
            return;

        float k = 0.5f + offsetValue - curItem.itemValue;
        AnimToEnd(k);
    }

    /// <summary>
    /// Selects the item whose tag equals index and raises MoveEnd, without moving any item. It does
    /// nothing with fewer than three items.
    /// </summary>
    public void ToIndex(int index)
    {
        if (allItems.Count < 3)
            return;
        for (int i = 0; i < allItems.Count; i++)
        {
            if (allItems[i].tag == index)
            {
                curItem = allItems[i];
                if (MoveEnd != null)
                    MoveEnd(curItem);
            }
        }
    }

    [ContextMenu("TestEnableDrag")]
    public void TestEnableDrag()
    {
        isCanDrag = true;
    }

    [ContextMenu("TestDisEnableDrag")]
    public void TestDisEnableDrag()
    {
        isCanDrag = false;
    }

}

/*
 * Keeps one child under content per loaded item, in index order, for items itemTypeStart up to
 * itemTypeEnd-1. Subclasses choose the scroll axis through GetDimension, GetVector and GetSize,
 * and implement UpdateItems. RefillCells and LateUpdate call UpdateItems with the view and content
 * bounds. Drags move content along the axis; LateUpdate clamps it at both ends of the list. After
 * every add or remove, LayoutCells places all the children again and resizes content.
 */
using System.Collections.Generic;
using RENNOTIA;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    /// <summary>
    /// Scroll list that holds only the cells near its view: items itemTypeStart..itemTypeEnd-1 are
    /// cells under content, taken from prefabSource, filled by dataSource, laid out from the top
    /// left as a layout group would, and given back to the pool once they leave the view by more
    /// than threshold. The view is content's parent.
    /// </summary>
    public abstract class LoopScrollRect : UIBehaviour, IDragHandler
    {
        /// <summary>
        /// The cell showing each item index, for every list.
        /// </summary>
        public static Dictionary<int, RectTransform> rectDic = new Dictionary<int, RectTransform>();

        public LoopScrollPrefabSource prefabSource = new LoopScrollPrefabSource();
        public LoopScrollDataSource dataSource = LoopScrollSendIndexSource.Instance;
        public int totalCount;
        public float threshold = 100;
        public RectTransform content;

        protected float contentSpacing;
        protected GridLayoutGroup m_GridLayout;
        protected int directionSign;
        protected int itemTypeStart;
        protected int itemTypeEnd;

        protected abstract float GetSize(RectTransform item);
        protected abstract float GetDimension(Vector2 vector);
        protected abstract Vector2 GetVector(float value);
        protected abstract bool UpdateItems(Bounds viewBounds, Bounds contentBounds);

        /// <summary>
        /// Cells per row: the grid's constraintCount, or 1 for a plain list. All the row arithmetic
        /// below depends on this value staying the same while cells exist.
        /// </summary>
        int RowSize { get { return m_GridLayout != null ? m_GridLayout.constraintCount : 1; } }

        protected override void Awake()
        {
            m_GridLayout = content.GetComponent<GridLayoutGroup>();
            HorizontalOrVerticalLayoutGroup layout = content.GetComponent<HorizontalOrVerticalLayoutGroup>();
            if (m_GridLayout != null)
            {
                contentSpacing = m_GridLayout.spacing.y;
            }
            else if (layout != null)
            {
                contentSpacing = layout.spacing;
            }
        }

        /// <summary>
        /// Drops every cell and fills the view again from the row holding item offset.
        /// </summary>
        public void RefillCells(int offset)
        {
            while (itemTypeEnd > itemTypeStart)
            {
                RemoveCell(content.childCount - 1, --itemTypeEnd);
            }
            // The start is rounded down to a row boundary: offset 7 with 3 per row starts at 6.
            // This keeps itemTypeStart a multiple of RowSize, which NewItemAtStart depends on.
            itemTypeStart = itemTypeEnd = offset - offset % RowSize;
            // Subtracts content's position on the axis GetDimension reads, which resets the scroll
            // on that axis.
            content.anchoredPosition -= GetVector(GetDimension(content.anchoredPosition));
            LayoutCells();
            UpdateItems(ViewBounds(), ContentBounds());
        }

        public void OnDrag(PointerEventData eventData)
        {
            // Only the scroll-axis part of the drag is applied.
            content.anchoredPosition += GetVector(GetDimension(eventData.delta));
        }

        protected virtual void LateUpdate()
        {
            // Clamped at both ends: the first item stops at the view's top, the last at its bottom.
            Bounds view = ViewBounds(), bounds = ContentBounds();
            float offset = 0;
            // Example for a vertical list with GetDimension reading y: view min -200 and content
            // min -150, with the last item loaded, give offset -50. The start check adds this
            // offset before comparing. When both checks apply, the start clamp wins because it is
            // assigned last.
            if (itemTypeEnd >= totalCount && GetDimension(bounds.min) > GetDimension(view.min))
            {
                offset = GetDimension(view.min) - GetDimension(bounds.min);
            }
            if (itemTypeStart == 0 && GetDimension(bounds.max) + offset < GetDimension(view.max))
            {
                offset = GetDimension(view.max) - GetDimension(bounds.max);
            }
            if (offset != 0)
            {
                content.anchoredPosition += GetVector(offset);
                // The cached bounds move by the same amount, so UpdateItems sees the clamped
                // position without ContentBounds being computed again.
                bounds.center += (Vector3)GetVector(offset);
            }
            UpdateItems(view, bounds);
        }

        protected float NewItemAtStart()
        {
            if (itemTypeStart <= 0)
            {
                return 0;
            }
            float size = 0;
            // Each new cell goes to the front so child order keeps matching item order. Because
            // itemTypeStart is a multiple of RowSize, a whole row fits and the index stops at 0.
            for (int i = 0; i < RowSize; i++)
            {
                RectTransform cell = NewCell(--itemTypeStart);
                cell.SetAsFirstSibling();
                size = GetSize(cell);
            }
            // The content grows at its start, so it moves back by the row to keep the cells in place.
            content.anchoredPosition -= GetVector(directionSign * size);
            LayoutCells();
            return size;
        }

        protected float NewItemAtEnd()
        {
            if (itemTypeEnd >= totalCount)
            {
                return 0;
            }
            float size = 0;
            // Completes a partial last row or adds a whole one: with 3 per row, 7 cells gives 3 -
            // 1 = 2 new cells and 6 cells gives 3. The loop also stops at totalCount.
            int count = RowSize - (itemTypeEnd - itemTypeStart) % RowSize;
            for (int i = 0; i < count && itemTypeEnd < totalCount; i++)
            {
                size = GetSize(NewCell(itemTypeEnd++));
            }
            LayoutCells();
            return size;
        }

        protected float DeleteItemAtStart()
        {
            // At least one row always stays.
            if (itemTypeEnd - itemTypeStart <= RowSize)
            {
                return 0;
            }
            float size = GetSize((RectTransform)content.GetChild(0));
            for (int i = 0; i < RowSize; i++)
            {
                RemoveCell(0, itemTypeStart++);
            }
            // Moves content forward by the removed row, the mirror of NewItemAtStart, so the
            // remaining cells keep their place on screen.
            content.anchoredPosition += GetVector(directionSign * size);
            LayoutCells();
            return size;
        }

        protected float DeleteItemAtEnd()
        {
            if (itemTypeEnd - itemTypeStart <= RowSize)
            {
                return 0;
            }
            float size = GetSize((RectTransform)content.GetChild(content.childCount - 1));
            // A partial last row is removed on its own: with 3 per row, 7 cells removes 1 and 6
            // cells removes a full row of 3.
            int count = (itemTypeEnd - itemTypeStart) % RowSize;
            for (int i = 0; i < (count == 0 ? RowSize : count); i++)
            {
                RemoveCell(content.childCount - 1, --itemTypeEnd);
            }
            LayoutCells();
            return size;
        }

        RectTransform NewCell(int itemIdx)
        {
            RectTransform cell = prefabSource.GetObject().GetComponent<RectTransform>();
            // worldPositionStays false keeps the cell's local values under content instead of its
            // old world placement.
            cell.SetParent(content, false);
            dataSource.ProvideData(cell, itemIdx);
            // Replaces any cell recorded earlier for the same index.
            rectDic[itemIdx] = cell;
            return cell;
        }

        void RemoveCell(int child, int itemIdx)
        {
            rectDic.Remove(itemIdx);
            ResourceItem.Instance.ReturnObjectToPool(content.GetChild(child).gameObject);
        }

        void LayoutCells()
        {
            float pos = 0, rowSize = 0;
            for (int i = 0; i < content.childCount; i++)
            {
                RectTransform cell = (RectTransform)content.GetChild(i);
                // A new row starts every RowSize children, and pos grows by the previous row's
                // size, which is read from that row's first cell.
                if (i % RowSize == 0)
                {
                    pos += rowSize;
                    rowSize = GetSize(cell);
                }
                // Grid column offset: with cellSize.x 100 and spacing.x 10, column 1 sits at x
                // 110; plain lists use 0.
                float x = m_GridLayout != null ? i % RowSize * (m_GridLayout.cellSize.x + m_GridLayout.spacing.x) : 0;
                cell.anchorMin = cell.anchorMax = new Vector2(0, 1);
                // With the anchor at content's top left, the pivot terms put the cell's top-left
                // corner at x and at pos along the scroll direction.
                cell.anchoredPosition = new Vector2(x + cell.rect.width * cell.pivot.x, 0) + GetVector(directionSign * (pos + cell.rect.height * (1 - cell.pivot.y)));
            }
            // Sets content's length on the scroll axis to the sum of all rows, which is pos plus
            // the last row.
            content.sizeDelta += GetVector(pos + rowSize - GetDimension(content.sizeDelta));
        }

        Rect ViewRect { get { return content.parent.GetComponent<RectTransform>().rect; } }

        Bounds ViewBounds()
        {
            return new Bounds(ViewRect.center, ViewRect.size);
        }

        /// <summary>
        /// The content's rect in its parent's space, from its anchors, pivot and anchored position.
        /// </summary>
        Bounds ContentBounds()
        {
            Rect view = ViewRect;
            Vector2 size = content.sizeDelta + Vector2.Scale(content.anchorMax - content.anchorMin, view.size);
            Vector2 anchor = content.anchorMin + Vector2.Scale(content.anchorMax - content.anchorMin, content.pivot);
            Vector2 min = view.min + Vector2.Scale(anchor, view.size) + content.anchoredPosition - Vector2.Scale(content.pivot, size);
            // Example: anchors and pivot (0,1), sizeDelta (300,1000), anchoredPosition 0, view min
            // (-150,-200), view size (300,400). This gives min = (-150,-200) + (0,400) - (0,1000)
            // = (-150,-800), so the content's top edge is at 200, level with the view's top.
            return new Bounds(min + size * 0.5f, size);
        }
    }
}

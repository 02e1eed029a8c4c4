/*
 * Vertical form of LoopScrollRect: it measures items along y and keeps enough items in place to
 * cover the viewport. Items are added where the view extends past the content's edges. They are
 * removed only once the content reaches beyond the view by more than threshold.
 */
namespace UnityEngine.UI
{
	[AddComponentMenu("UI/Loop Vertical Scroll Rect", 51)]
	[DisallowMultipleComponent]
	public class LoopVerticalScrollRect : LoopScrollRect
	{
		protected override float GetSize(RectTransform item)
		{
			// An item's size includes contentSpacing, plus the grid cell height when a grid is
			// used or the item's preferred height otherwise. Example: spacing 10 and preferred
			// height 80 give 90.
			float num = contentSpacing;
			if (m_GridLayout != null)
			{
				num += m_GridLayout.cellSize.y;
			}
			else
			{
				num += LayoutUtility.GetPreferredHeight(item);
			}
			return num;
		}

		protected override float GetDimension(Vector2 vector)
		{
			return vector.y;
		}

		protected override Vector2 GetVector(float value)
		{
			return new Vector2(0f, value);
		}

		protected override void Awake()
		{
			base.Awake();
			// directionSign is set after base.Awake. Only FixedColumnCount grids are accepted; any
			// other constraint is logged but not blocked.
			directionSign = -1;
			GridLayoutGroup component = content.GetComponent<GridLayoutGroup>();
			if (component != null && component.constraint != GridLayoutGroup.Constraint.FixedColumnCount)
			{
				Debug.LogError("[LoopHorizontalScrollRect] unsupported GridLayoutGroup constraint");
			}
		}

		protected override bool UpdateItems(Bounds viewBounds, Bounds contentBounds)
		{
			bool result = false;
			// Since y grows upward, a view bottom below the content bottom leaves empty space at
			// the end. contentBounds is not refreshed inside the loop, so the added sizes are
			// summed instead. Example: view min -500, content min -400, items of 90: after one
			// add, -500 < -490 holds, so a second item is added; -500 < -580 then fails.
			if (viewBounds.min.y < contentBounds.min.y)
			{
				float num = NewItemAtEnd();
				float num2 = num;
				while (num > 0f && viewBounds.min.y < contentBounds.min.y - num2)
				{
					num = NewItemAtEnd();
					num2 += num;
				}
				if (num2 > 0f)
				{
					result = true;
				}
			}
			else if (viewBounds.min.y > contentBounds.min.y + threshold)
			{
				float num3 = DeleteItemAtEnd();
				float num4 = num3;
				while (num3 > 0f && viewBounds.min.y > contentBounds.min.y + threshold + num4)
				{
					num3 = DeleteItemAtEnd();
					num4 += num3;
				}
				if (num4 > 0f)
				{
					result = true;
				}
			}
			// The top edge uses the same logic with items at the start. result is true when any
			// add or remove returned a positive size.
			if (viewBounds.max.y > contentBounds.max.y)
			{
				float num5 = NewItemAtStart();
				float num6 = num5;
				while (num5 > 0f && viewBounds.max.y > contentBounds.max.y + num6)
				{
					num5 = NewItemAtStart();
					num6 += num5;
				}
				if (num6 > 0f)
				{
					result = true;
				}
			}
			else if (viewBounds.max.y < contentBounds.max.y - threshold)
			{
				float num7 = DeleteItemAtStart();
				float num8 = num7;
				while (num7 > 0f && viewBounds.max.y < contentBounds.max.y - threshold - num8)
				{
					num7 = DeleteItemAtStart();
					num8 += num7;
				}
				if (num8 > 0f)
				{
					result = true;
				}
			}
			return result;
		}
	}
}

/*
 * Computes local positions for the reel grid and its pay-line end points. Columns are spaced
 * _xDelta apart and centred on 0, and rows are spaced _yDelta apart and centred vertically within
 * each column. AdjustPos with two floats moves the real column and row transforms, while the other
 * methods return positions from the same formula for effects and line points.
 */
using UnityEngine;
using DG.Tweening;

public class BELBENEX_ItemLayout : MonoBehaviour {
    public float _xDelta;
    public float _yDelta;
    public float _lineEdgeOffset;

	// Use this for initialization
	void Start () {
        AdjustPos(_xDelta, _yDelta);
	}

    Transform GetChild(Transform parent, int index) {
		return parent.Find("Row" + index);
    }
    
    public void AdjustPos(float xDelta, float yDelta) {
        _xDelta = xDelta;
        _yDelta = yDelta;

        Transform[] colList = this.GetComponent<BELBENEX_ItemRoller>()._colList;
        // Column i sits at (i - 2) * _xDelta; with _xDelta 200 the five columns land at -400,
        // -200, 0, 200 and 400.
        float x = -2f * _xDelta;
        for (int i = 0; i < colList.Length; ++i) {
            colList[i].localPosition = new Vector3(x + i * _xDelta, 0, 0);
            Transform col = colList[i];
            int num = col.childCount;
			// The top row starts half the column height up: 4 rows with _yDelta 100 give 150, 50,
			// -50 and -150, and 3 rows give 100, 0 and -100.
			float y = (num - 1) * 0.5f * _yDelta;
            for (int j = 0; j < num; ++j) {
                Transform row = GetChild(col, j);
                row.localPosition = new Vector3(0, y - j * _yDelta, 0);
			}
        }
    }

    public void AdjustPos(GameObject obj, int col, int row) {
		float x = -2f * _xDelta;
		int rowCount = (col != 0 && col != 4 ? 4 : 3);
		float y = (rowCount - 1) * 0.5f * _yDelta;
		obj.transform.localPosition = new Vector3(x + col * _xDelta, y - row * _yDelta);
    }

	public Vector3 GetLineEdgePosition(int col, int row) {
		// Uses the 3-row top offset of one _yDelta; col -1 selects the left edge and any other
		// value the right edge, each pulled inward by _lineEdgeOffset.
		float y = 1 * _yDelta;
		if (col == -1) {
			return new Vector3(-2.5f * _xDelta + _lineEdgeOffset, y - row * _yDelta, 0);
		}
		return new Vector3(2.5f * _xDelta - _lineEdgeOffset, y - row * _yDelta, 0);
	}

	public Vector3 GetLinePosition(int col, int row) {
		float x = -2f * _xDelta;
		int rowCount = (col != 0 && col != 4 ? 4 : 3);
		float y = (rowCount - 1) * 0.5f * _yDelta;
		return new Vector3(x + col * _xDelta, y - row * _yDelta);
	}
}

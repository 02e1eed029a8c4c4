/*
 * Draws pay lines as chains of stretched segment images and animates them. DrawLine appends one
 * line's segments and corner points, ShowLine grows one line segment by segment, and ShowParticles
 * sends particles along the points. Update advances both animations, spending 1/_speed seconds on
 * each fragment and stopping after six fragments. A line's index is the order in which DrawLine
 * was called for it. HideAll hides everything but keeps it for reuse, while ClearEffect returns
 * everything to the pool and empties the lists.
 */
using System.Collections.Generic;

using UnityEngine;
using DG.Tweening;

public class BELBENEX_ItemLine : MonoBehaviour {
	public Transform _parent;
    public GameObject _linePrefab;
    public GameObject _particlesPrefab;

    public float _lineHeigth;
    public float _lineOverWidth;

    private float _baseScale; 

	/// <summary>
	/// One entry per drawn line; each point list holds one more point than its line has segments.
	/// </summary>
	List<List<Transform>> _lineList;
	List<List<Vector3>> _pointList;
	List<Transform> _particlesList;

	int _curShowLine;
	int _curShowLineFragment;
	/// <summary>
	/// -1 means every line's particle moves at once.
	/// </summary>
	int _curShowParticles;
	int _curShowParticlesFragment;

	float _tLine;
	float _tParticles;
	float _speed;
	bool _showLine;
	bool _showParticles;

	// Use this for initialization
	void Start () {
		_lineList = new List<List<Transform>>();
		_pointList = new List<List<Vector3>>();
		_particlesList = new List<Transform>();
		_tLine = 0;
		_tParticles = 0;
		_speed = 1;
		_curShowLineFragment = 0;
		_curShowLine = -1;
		_curShowParticlesFragment = 0;
		_curShowParticles = -1;
		_showLine = false;
		_showParticles = false;
	}

	public void SetMotionTime(float time) {
		// Each fragment takes time/7 seconds, so six fragments fit inside time: a time of 1.4
		// gives speed 5, which is 0.2 seconds per fragment and 1.2 seconds in all.
		_speed = 7 / time;
	}
	
	// Update is called once per frame
	void Update () {
		if (_showLine) {
			_tLine += Time.deltaTime * _speed;
			// A finished segment snaps to full width and the next one starts; the animation stops
			// after the sixth, which is the segment count of a five-column line.
			if (_tLine >= 1) {
				_tLine = 0;
				
				_lineList[_curShowLine][_curShowLineFragment].localScale = new Vector3(1, 1, 1);
				
				_curShowLineFragment++;
				if (_curShowLineFragment == 6) {
					_showLine = false;
				}
            }
			else {
                _lineList[_curShowLine][_curShowLineFragment].localScale = new Vector3(Mathf.Lerp(0, 1, _tLine), 1, 1);
            }
        }
		if (_showParticles) {
			_tParticles += Time.deltaTime * _speed;
			if (_tParticles >= 1) {
				_tParticles = 0;
				_curShowParticlesFragment++;
				if (_curShowParticlesFragment == 6) {
					_showParticles = false;
				}
			}
			else {
				if (_curShowParticles == -1) {
					for (int i = 0; i < _particlesList.Count; ++i) {
						// Fragment k runs from point k to point k+1, so six fragments need seven
						// points.
						Vector3 start = _pointList[i][_curShowParticlesFragment];
						Vector3 end = _pointList[i][_curShowParticlesFragment + 1];

						_particlesList[i].localPosition = Vector3.Lerp(start, end, _tParticles);
					}
				}
				else {
					Vector3 start = _pointList[_curShowParticles][_curShowParticlesFragment];
					Vector3 end = _pointList[_curShowParticles][_curShowParticlesFragment + 1];

					_particlesList[_curShowParticles].localPosition = Vector3.Lerp(start, end, _tParticles);
				}
			}
		}
	}

	/// <summary>
	/// Only hiding is done here, by moving the segment far away; ShowLine later restores each
	/// position from _pointList.
	/// </summary>
	void SetLineActive(Transform line, bool flag) {
		if (!flag) {
			line.localPosition = new Vector3(10000, 0, 0);
		}
	}

	void SetParticlesActive(Transform particles, bool flag) {
		if (!flag) {
			particles.gameObject.SetActive(false);
			particles.localPosition = new Vector3(10000, 0, 0);
		}
		else {
			particles.gameObject.SetActive(true);
		}
	}

	public void HideAll() {
		_showLine = false;
		_showParticles = false;

		for (int i = 0; i < _lineList.Count; ++i) {
			for (int j = 0; j < _lineList[i].Count; ++j) {
				SetLineActive(_lineList[i][j], false);
			}
		}

		for (int i = 0; i < _particlesList.Count; ++i) {
			SetParticlesActive(_particlesList[i], false);
		}
    }

    public void ShowLine(int showIndex) {
        _showLine = true;
        _tLine = 0;
		_curShowLineFragment = 0;

		// Hides the previously shown line, then resets this line's segments to zero width at their
		// start points so Update can grow them.
		if (_curShowLine != -1) {
			for (int i = 0; i < _lineList[_curShowLine].Count; ++i) {
				SetLineActive(_lineList[_curShowLine][i], false);
			}
		}
		
		for (int i = 0; i < _lineList[showIndex].Count; ++i) {
			Transform line = _lineList[showIndex][i];
			SetLineActive(line, true);
			line.localScale = new Vector3(0, 1, 1);
			line.localPosition = _pointList[showIndex][i];
        }

		_curShowLine = showIndex;
	}

	/// <summary>
	/// Only -1 allocates particles, reusing those already made. A specific index needs the list
	/// already filled by an earlier -1 call.
	/// </summary>
	public void ShowParticles(int showIndex, bool show = true) {
		_showParticles = true;
		_tParticles = 0;
		_curShowParticlesFragment = 0;

		if (showIndex == -1) {
			_curShowParticles = -1;
			for (int i = 0; i < _lineList.Count; ++i) {
				if (i < _particlesList.Count) {
					SetParticlesActive(_particlesList[i], true);
					continue;
				}
				Transform particles = BELBENEX_GameManager.inst.GetObjectFromPool(_particlesPrefab, _parent).transform;
				_particlesList.Add(particles);
			}
		}
		else {
			if (_curShowParticles != -1 && _particlesList[_curShowParticles]) {
				SetParticlesActive(_particlesList[_curShowParticles], false);
			}

			Transform particles = _particlesList[showIndex];
			
			SetParticlesActive(particles, true);

			_curShowParticles = showIndex;
		}
	}

	public void ClearEffect() {
        RemoveAllLine();
        RemoveParticles();
    }

	void RemoveAllLine() {
		_showLine = false;
		_curShowLineFragment = 0;
		_curShowLine = -1;
		for (int i = 0; i < _lineList.Count; ++i) {
			for (int j = 0; j < _lineList[i].Count; ++j) {
				BELBENEX_GameManager.inst.RemoveObjectToPool(_lineList[i][j].gameObject, true);
			}
            _lineList[i].Clear();
        }
        _lineList.Clear();
        _pointList.Clear();
	}

	void RemoveParticles() {
		_showParticles = false;
		_curShowParticlesFragment = 0;
		_curShowParticles = -1;
		for (int i = 0; i < _particlesList.Count; ++i) {
			BELBENEX_GameManager.inst.RemoveObjectToPool(_particlesList[i].gameObject, false);
        }
		_particlesList.Clear();
	}

	/// <summary>
	/// Returns the segment's angle from the x axis in degrees: from (0,0) to (100,100) it gives 45,
	/// and Atan keeps the result between -90 and 90, which suits segments that run left to right.
	/// </summary>
	Vector3 CalcDegree(Vector3 a, Vector3 b) {
		Vector3 ab = b - a;
		return new Vector3(0, 0, Mathf.Atan(ab.y/ab.x) * (180 / Mathf.PI));
	}

	/// <summary>
	/// A line over n columns gets n+1 segments: from the left edge to column 0, between
	/// neighbouring columns, then from the last column to the right edge; for a five-entry result
	/// the point list ends with seven points.
	/// </summary>
	public void DrawLine(int[] result) {
		BELBENEX_ItemLayout layout = this.GetComponent<BELBENEX_ItemLayout>();
		List<Transform> line = new List<Transform>();
		List<Vector3> point = new List<Vector3>();
		
        for (int i = 0; i < result.Length + 1; ++i) {
			RectTransform rt = BELBENEX_GameManager.inst.GetObjectFromPool(_linePrefab, _parent).transform as RectTransform;
			Vector3 start;
			Vector3 end;
			if (i == 0) {
				int j = result[i] - 1;
				start = layout.GetLineEdgePosition(-1, j);
				end = layout.GetLinePosition(i, j);
				point.Add(start);
			}
			else if (i == result.Length) {
				int j = result[i - 1] - 1;
				start = layout.GetLinePosition(i - 1, j);
				end = layout.GetLineEdgePosition(1, j);
				point.Add(start);
				point.Add(end);
			}
			else {
				int j1 = result[i - 1] - 1;
				int j2 = result[i] - 1;
				start = layout.GetLinePosition(i - 1, j1);
				end = layout.GetLinePosition(i, j2);
				point.Add(start);
			}
			rt.localPosition = start;
			rt.localRotation = Quaternion.Euler(CalcDegree(start, end));
			
			float length = Vector3.Distance(start, end);
            // Each segment is stretched _lineOverWidth longer than the distance between its end
            // points.
            rt.sizeDelta = new Vector2(length + _lineOverWidth, _lineHeigth);
			line.Add(rt);
        }
		_lineList.Add(line);
		_pointList.Add(point);
    }
}

/*
 * Makes a character alternate at random between a wait animation in place and a short walk in one
 * of four directions. Update lets each wait clip finish, then every two seconds picks a new state;
 * walk directions are drawn without repeats until all four are used, and MoveDirection gives the
 * point the character steps toward.
 */
using System.Collections.Generic;
using UnityEngine;

public class EVRIVEX_Animator : MonoBehaviour {
    public enum Direction {
        Forward,
        Back,
        Left,
        Rigth
    }

    public enum State {
        Walk,
        Wait
    }

    private Animator a;
    private float randomTime = 2f;
    private float elapse;
    private bool isMove = false;
    private Vector3 targetPoint;

    private State curretnState;
    private List<Direction> dirs = new List<Direction>();
    private Dictionary<int, string> waitAni = new Dictionary<int, string>() {
        { 0 , "wait2"},
        { 1 , "wait3"},
        { 2 , "scene"}
    };

    private Dictionary<Direction, string> walkAni = new Dictionary<Direction, string>() {
        { Direction.Forward , "walk_Q"},
        { Direction.Back , "walk_H"},
        { Direction.Left , "walk_L"},
        { Direction.Rigth , "walk_R"}
    };

    private void Start() {
        a = GetComponent<Animator>();
        FillDir();
    }

    private void FillDir() {
        // Casts 0..3, relying on the enum's four members in order; it is called only while the
        // pool is empty, so no duplicates appear.
        for (int i = 0; i < 4; i++) {
            dirs.Add((Direction)i);
        }
    }

    private void RemoveDir(Direction d) {
        if (dirs.Contains(d)) {
            dirs.Remove(d);
        }
    }

    private void Update() {
        if (curretnState == State.Wait) {
            // A wait clip on layer 0 below normalized time 1 has not finished a pass, so nothing
            // else runs yet.
            if (a.GetCurrentAnimatorStateInfo(0).normalizedTime < 1f) {
                return;
            }
        }

        // elapse keeps growing during a walk, so after a walk longer than 2 seconds the next state
        // is picked on the very next frame.
        if ((elapse += Time.deltaTime) >= randomTime) {
            if (!isMove) {
                curretnState = (State)Random.Range(0, 2);
                switch (curretnState) {
                    case State.Wait:
                        var s = waitAni[Random.Range(0, 3)];
                        a.Play(s);
                        break;
                    case State.Walk:
                        if(dirs.Count <= 0) {
                            FillDir();
                        }

                        var d = dirs[Random.Range(0, dirs.Count)];
                        RemoveDir(d);
                        a.Play(walkAni[d]);
                        a.SetBool("isMove", isMove = true);
                        targetPoint = MoveDirection(d);
                        break;
                    default:
                        break;
                }

                elapse = 0f;
            }
        }

        if (isMove) {
            // Steps 0.01 units a frame; within 0.01 of the target the walk ends and the animator's
            // isMove flag clears.
            Vector3 p = (targetPoint - this.transform.position).normalized;
            transform.Translate(p * 0.01f);
            if (Vector3.Distance(transform.position, targetPoint) < 0.01f) {
                a.SetBool("isMove", isMove = false);
            }
        }
    }

    /// <summary>
    /// Changes one axis only: Forward sets z in -4.1..-3, Back sets z between -8.1 and -6, Left
    /// sets x in 1..2.2, and Rigth sets x between -2.2 and -1.
    /// </summary>
    private Vector3 MoveDirection(Direction d) {
        Vector3 result = Vector3.zero;
        switch (d) {
            case Direction.Forward:
                result = new Vector3(transform.position.x, transform.position.y, Random.Range(-4.1f, -3f));
                break;
            case Direction.Back:
                result = new Vector3(transform.position.x, transform.position.y, Random.Range(-6f, -8.1f));
                break;
            case Direction.Left:
                result = new Vector3(Random.Range(1, 2.2f), transform.position.y, transform.position.z);
                break;
            case Direction.Rigth:
                result = new Vector3(Random.Range(-1, -2.2f), transform.position.y, transform.position.z);
                break;
            default:
                break;
        }


        return result;
    }
}

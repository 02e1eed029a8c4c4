/*
 * On Start, asks the required LoopScrollRect on this object to refill its cells, passing 0.
 */
using UnityEngine;
using UnityEngine.UI;

namespace RENNOTIA
{
    [RequireComponent(typeof(LoopScrollRect))]
    [DisallowMultipleComponent]
    public class InitOnStart : MonoBehaviour
    {

        void Start()
        {
            GetComponent<LoopScrollRect>().RefillCells(0);
        }
    }

}

/*
 * Declares an empty abstract MonoBehaviour base that imports Unity Advertisements but defines no
 * members.
 */
using UnityEngine;
using UnityEngine.Advertisements;


public abstract class AdsManager : MonoBehaviour
{
}

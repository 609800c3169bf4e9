/*
 * Serializable pairing of a planet type with its objects, editable in the Inspector.
 */
using UnityEngine;

[System.Serializable]
public class Planets
{
    public PlanetType PlanetType;
    public GameObject[] PlanetArray;
    
}

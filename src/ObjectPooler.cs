/*
 * Keeps prebuilt, inactive copies of prefabs grouped by ObjectType and hands out an unused copy on
 * request. Awake publishes the static Instance before any Start runs. Start then fills the pool
 * once, and GetPooledObject reads that dictionary afterwards.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


public class ObjectPooler : MonoBehaviour
{
    public enum ObjectType
    {
        Collectible,
        Obstacle,
        BackGrounds
    }

    #region Object Pooling
    public static ObjectPooler Instance;

    [Header("Object Type Settings")]
    [SerializeField]
    GameObject[] _obstacles;
    [SerializeField]
    int _obstacleAmount;
    [SerializeField]
    GameObject[] _collectibleItems;
    [SerializeField]
    int _collectibleItemAmount;
    [SerializeField]
    GameObject[] _backGrounds;
    [SerializeField]
    int _backGroundAmount;


    Dictionary<ObjectType, List<GameObject>> _pooledObjectDictionary;



    void Awake()
    {
        Instance = this;
    }

    void Start()
    {
        _pooledObjectDictionary = new Dictionary<ObjectType, List<GameObject>>();
        _pooledObjectDictionary = FillThePool();
    }


    /// <summary>
    /// Returns the first copy that is not active in the hierarchy, or null when every copy of that
    /// type is in use; a type whose pool was never filled has no key, so the dictionary lookup
    /// throws.
    /// </summary>
    public GameObject GetPooledObject(ObjectType type)
    {
        for (int i = 0; i < _pooledObjectDictionary[type].Count; i++)
        {
            if (!_pooledObjectDictionary[type][i].activeInHierarchy)
            {
                return _pooledObjectDictionary[type][i];
            }
        }
        return null;

    }
    public Dictionary<ObjectType, List<GameObject>> FillThePool()
    {
        Dictionary<ObjectType, List<GameObject>> dic = new Dictionary<ObjectType, List<GameObject>>();

        // A type is pooled only when it has at least one prefab and a positive amount.
        if (_backGrounds.Length > 0 && _backGroundAmount > 0)
        {
            dic.Add(ObjectType.BackGrounds, Spawner(_backGrounds, _backGroundAmount));
        }

        if (_collectibleItems.Length > 0 && _collectibleItemAmount > 0)
        {
            dic.Add(ObjectType.Collectible, Spawner(_collectibleItems, _collectibleItemAmount));
        }

        if (_obstacles.Length > 0 && _obstacleAmount > 0)
        {
            dic.Add(ObjectType.Obstacle, Spawner(_obstacles, _obstacleAmount));
        }

        return dic;

    }
    public GameObject Spawner(GameObject gameObj)
    {
        GameObject item = Instantiate(gameObj);
        item.SetActive(false);
        return item;
    }

    public List<GameObject> Spawner(GameObject[] gameObj, int amount)
    {
        List<GameObject> items = new List<GameObject>();
        for (int i = 0; i < amount; i++)
        {
            // Each copy takes an independently random prefab, with the integer upper bound
            // excluded, so 10 copies from 3 prefabs need not split evenly.
            GameObject item = Spawner(gameObj[UnityEngine.Random.Range(0, gameObj.Length)]);
            item.SetActive(false);
            items.Add(item);
        }
        return items;
    }


    #endregion
}

/*
 * On Awake, creates one child UI Image for each sprite in the icons array and names the children
 * icon0, icon1 and so on.
 */
using UnityEngine;
using UnityEngine.UI;

public class IconPreview : MonoBehaviour
{
    private GameObject icon;

    public Sprite[] icons;

    void Awake()
    {
        for (int i = 0; i < icons.Length;i++)
        {
            icon = new GameObject("icon" + i);
            // The one-argument SetParent keeps the child's world position when reparenting it.
            icon.transform.SetParent(this.gameObject.transform);
            icon.AddComponent<RectTransform>();
            icon.AddComponent<Image>();
            icon.GetComponent<Image>().sprite = icons[i];
           
        }




    }

    void Update () {
		
	}
}

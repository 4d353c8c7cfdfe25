/*
 * Each frame measures the straight-line distance between two assigned objects, logs it, and shows
 * it as a label near the top of the screen.
 */
using UnityEngine;

public class Distance_CalCulate : MonoBehaviour
{

    public float distance;
    public GameObject terian;
    public GameObject player;
    public GUISkin guiSkin;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        distance = Vector3.Distance(terian.transform.position, player.transform.position);
        print(distance);

    }

    void OnGUI()
    {
       // The label's left edge sits at mid-screen, and its box is sized from screen height. The
       // skin's first custom style must exist.
       GUI.Label(new Rect(Screen.width * 0.5f, Screen.height * 0.01f, Screen.height * 0.2f, Screen.height * 0.2f), "Distance : " + distance, guiSkin.customStyles[0]);

      
    }
    
}

using UnityEngine;
using UnityEngine.Advertisements;

/// <summary>
/// Holds no behaviour; Start and Update are both empty, so attaching it changes nothing at runtime.
/// </summary>
public class Ads : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }
}

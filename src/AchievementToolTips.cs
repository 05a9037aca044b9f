using System.Collections;
using UnityEngine;

public class AchievementToolTips : MonoBehaviour
{
    public GameObject toolTip;

    private void Start()
    {
    }

    /// <summary>
    /// Each call starts a new timer, so earlier timers can hide a tooltip that was opened again
    /// within three seconds.
    /// </summary>
    public void ToolTipActivate()
    {
        toolTip.SetActive(true);

        StartCoroutine("ToolTipTimer");
    }

    public IEnumerator ToolTipTimer()
    {
        yield return new WaitForSeconds(3.0f);

        toolTip.SetActive(false);
    }

}

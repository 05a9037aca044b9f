using System.Collections;
using UnityEngine;

public class AchievementToolTips : MonoBehaviour
{
    public GameObject toolTip;

    private void Start()
    {
    }

    /// <summary>
    /// Each call stops the earlier timer and starts a new one, so the tooltip stays three seconds
    /// after it was last opened.
    /// </summary>
    public void ToolTipActivate()
    {
        toolTip.SetActive(true);

        StopCoroutine("ToolTipTimer");
        StartCoroutine("ToolTipTimer");
    }

    public IEnumerator ToolTipTimer()
    {
        yield return new WaitForSeconds(3.0f);

        toolTip.SetActive(false);
    }

}

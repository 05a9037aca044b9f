/*
 * Shows tooltip objects 2 to 14 for a fixed time each. A show method activates its object and
 * starts, by name, the timer coroutine of the same number, which waits and then deactivates the
 * object. Timers 2 to 4 wait 4 seconds, 5 and 6 wait 5, and 7 to 14 wait 6. Numbers 5 to 14 also
 * have a stop method that cancels the timer and hides the object at once, while 2 to 4 can only
 * expire.
 */
using UnityEngine;
using System.Collections;

public class ToolTips : MonoBehaviour {

    public RareAnimals rareAnimals;
	/// <summary>
	/// Every method uses its object without a null check, so each one it is called for must be
	/// assigned in the scene.
	/// </summary>
	public GameObject toolTip2, toolTip3, toolTip4, toolTip5, toolTip6, toolTip7, toolTip8, toolTip9, toolTip10, toolTip11, toolTip12, toolTip13, toolTip14;

    public void VisitorBoostToolTip2() {
        toolTip2.SetActive(true);
        // Calling again while a timer runs starts a second timer without cancelling the first, so
        // showing at 0 s and again at 3 s still hides the object at 4 s.
        StartCoroutine("VisitorBoostToolTipTimer2");
    }

    public void VisitorBoostToolTip3() {
        toolTip3.SetActive(true);
        StartCoroutine("VisitorBoostToolTipTimer3");
    }

    public void VisitorBoostToolTip4() {
        toolTip4.SetActive(true);
        StartCoroutine("VisitorBoostToolTipTimer4");
    }

    public void ToolTip5() {
        toolTip5.SetActive(true);
        // Starting by name is what lets ToolTipTimerStop5 cancel this timer, because StopCoroutine
        // with a string only finds coroutines started with a string.
        StartCoroutine("ToolTipTimer5");
    }

    public void ToolTip6() {
        toolTip6.SetActive(true);
        StartCoroutine("ToolTipTimer6");
    }

    public void ToolTip7() {
        toolTip7.SetActive(true);
        StartCoroutine("ToolTipTimer7");
    }

    public void ToolTip8() {
        toolTip8.SetActive(true);
        StartCoroutine("ToolTipTimer8");
    }

    public void ToolTip9() {
        toolTip9.SetActive(true);
        StartCoroutine("ToolTipTimer9");
    }

    public void ToolTip10() {
        toolTip10.SetActive(true);
        StartCoroutine("ToolTipTimer10");
    }

    public void ToolTip11() {
        toolTip11.SetActive(true);
        StartCoroutine("ToolTipTimer11");
    }

    public void ToolTip12() {
        toolTip12.SetActive(true);
        StartCoroutine("ToolTipTimer12");
    }

    public void ToolTip13() {
        toolTip13.SetActive(true);
        StartCoroutine("ToolTipTimer13");
    }

    public void ToolTip14() {
        toolTip14.SetActive(true);
        StartCoroutine("ToolTipTimer14");
    }

    public IEnumerator VisitorBoostToolTipTimer2() {
        // A new wait object is created on each run, and the delay is counted in scaled game time.
        yield return new WaitForSeconds(4f);
        toolTip2.SetActive(false);
    }

    public IEnumerator VisitorBoostToolTipTimer3() {
        yield return new WaitForSeconds(4f);
        toolTip3.SetActive(false);
    }

    public IEnumerator VisitorBoostToolTipTimer4() {
        yield return new WaitForSeconds(4f);
        toolTip4.SetActive(false);
    }

    public IEnumerator ToolTipTimer5() {
        yield return new WaitForSeconds(5f);
        toolTip5.SetActive(false);
    }

    public IEnumerator ToolTipTimer6() {
        yield return new WaitForSeconds(5f);
        toolTip6.SetActive(false);
    }

    public IEnumerator ToolTipTimer7() {
        // Tooltips 7 to 14 stay up 6 seconds, one longer than 5 and 6.
        yield return new WaitForSeconds(6f);
        toolTip7.SetActive(false);
    }

    public IEnumerator ToolTipTimer8() {
        yield return new WaitForSeconds(6f);
        toolTip8.SetActive(false);
    }

    public IEnumerator ToolTipTimer9() {
        yield return new WaitForSeconds(6f);
        toolTip9.SetActive(false);
    }

    public IEnumerator ToolTipTimer10() {
        yield return new WaitForSeconds(6f);
        toolTip10.SetActive(false);
    }

    public IEnumerator ToolTipTimer11() {
        yield return new WaitForSeconds(6f);
        toolTip11.SetActive(false);
    }

    public IEnumerator ToolTipTimer12() {
        yield return new WaitForSeconds(6f);
        toolTip12.SetActive(false);
    }

    public IEnumerator ToolTipTimer13() {
        yield return new WaitForSeconds(6f);
        toolTip13.SetActive(false);
    }

    public IEnumerator ToolTipTimer14() {
        yield return new WaitForSeconds(6f);
        toolTip14.SetActive(false);
    }

    public void ToolTipTimerStop5() {
        // Stops every running timer with this name on this component, and hiding here works
        // whether or not a timer was still running.
        StopCoroutine("ToolTipTimer5");
        toolTip5.SetActive(false);
    }

    public void ToolTipTimerStop6() {
        StopCoroutine("ToolTipTimer6");
        toolTip6.SetActive(false);
    }

    public void ToolTipTimerStop7() {
        StopCoroutine("ToolTipTimer7");
        toolTip7.SetActive(false);
    }

    public void ToolTipTimerStop8() {
        StopCoroutine("ToolTipTimer8");
        toolTip8.SetActive(false);
    }

    public void ToolTipTimerStop9() {
        StopCoroutine("ToolTipTimer9");
        toolTip9.SetActive(false);
    }

    public void ToolTipTimerStop10() {
        StopCoroutine("ToolTipTimer10");
        toolTip10.SetActive(false);
    }

    public void ToolTipTimerStop11() {
        StopCoroutine("ToolTipTimer11");
        toolTip11.SetActive(false);
    }

    public void ToolTipTimerStop12() {
        StopCoroutine("ToolTipTimer12");
        toolTip12.SetActive(false);
    }

    public void ToolTipTimerStop13() {
        StopCoroutine("ToolTipTimer13");
        toolTip13.SetActive(false);
    }

    public void ToolTipTimerStop14() {
        // As with the other stop methods, tooltip 14 stays hidden until ToolTip14 is called again.
        StopCoroutine("ToolTipTimer14");
        toolTip14.SetActive(false);
    }
}

/*
 * Sets a canvas group's alpha, or fades it linearly per frame from its current value to the target
 * over duration seconds.
 */
using System.Collections;
using UnityEngine;

public class FadePanel : MonoBehaviour {

    [SerializeField]
    private CanvasGroup canvasGroup;

    public void SetAlpha(float alpha)
    {
        canvasGroup.alpha = alpha;
    }

    public IEnumerator FadeToAlpha(float alpha, float duration)
    {
        float start = canvasGroup.alpha;
        for (float time = 0; time < duration; time += Time.deltaTime) {
            canvasGroup.alpha = start + (alpha - start) * time / duration;
            yield return null;
        }
        // Lands exactly on the target, since the loop stops just short of it; a zero duration
        // jumps straight there.
        canvasGroup.alpha = alpha;
    }
}

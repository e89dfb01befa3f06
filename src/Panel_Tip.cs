/*
 * Shows a short pop-up message through one static instance.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class Panel_Tip : MonoBehaviour
{
    [SerializeField] private Text _tip;
    private RectTransform trans;

    private Tweener _tweener;
    /// <summary>
    /// Set in Awake, so Tip needs a Panel_Tip that has already woken.
    /// </summary>
    private static Panel_Tip instance;

    private void Awake()
    {
        _tip.text = string.Empty;
        instance = this;
        trans = transform as RectTransform;
        gameObject.SetActive(false);
    }

    private void Show()
    {
        // Kills any running tween so a new tip restarts from zero scale instead of letting the old
        // sequence hide it.
        if (_tweener != null) _tweener.Kill();
        trans.localScale = Vector3.zero;
        trans.anchoredPosition = Vector2.zero;
        trans.SetAsLastSibling();

        _tweener = trans.DOScale(1, 0.3f).SetEase(Ease.OutBack).OnComplete(() =>
        {
            // Both tweens use unscaled time, so a tip still animates and hides while
            // Time.timeScale is zero.
            _tweener = trans.DOMoveY(2.5f, 0.5f).SetDelay(0.5f).SetEase(Ease.InBack).SetUpdate(true).OnComplete(() =>
            {
                _tweener = null;
                trans.gameObject.SetActive(false);
            });
        }).SetUpdate(true);
    }

    public static void Tip(string desc)
    {
        instance._tip.text = desc;
        instance.gameObject.SetActive(true);
        instance.Show();
    }
}

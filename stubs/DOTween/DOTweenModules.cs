// Replacement for DOTween's UI and Sprite modules (DOTweenModuleUI, DOTweenModuleSprite; global like the module sources).
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public static class DOTweenModuleUI
{
    public static Tweener DOFade(this CanvasGroup target, float endValue, float duration)
    {
        var t = new Tweener(target, duration);
        Tweener.Setup(t, () => target.alpha, a => target.alpha = a, endValue);
        return t;
    }

    public static Tweener DOFade(this Image target, float endValue, float duration)
    {
        var t = new Tweener(target, duration);
        Tweener.Setup(t, () => target.color.a, a => { Color c = target.color; c.a = a; target.color = c; }, endValue);
        return t;
    }

    public static Tweener DOColor(this Image target, Color endValue, float duration)
    {
        var t = new Tweener(target, duration);
        Tweener.Setup(t, () => target.color, c => target.color = c, endValue);
        return t;
    }

    /// <summary>
    /// DOTween's DOAnchorPos and DOAnchorPosY also take a snapping argument, but these take none
    /// and never round.
    /// </summary>
    public static Tweener DOAnchorPos(this RectTransform target, Vector2 endValue, float duration)
    {
        var t = new Tweener(target, duration);
        Tweener.Setup(t, () => target.anchoredPosition, v => target.anchoredPosition = v, endValue);
        return t;
    }

    public static Tweener DOAnchorPosY(this RectTransform target, float endValue, float duration)
    {
        var t = new Tweener(target, duration);
        Tweener.Setup(t, () => target.anchoredPosition.y, y => { Vector2 p = target.anchoredPosition; p.y = y; target.anchoredPosition = p; }, endValue);
        return t;
    }
}

public static class DOTweenModuleSprite
{
    public static Tweener DOFade(this SpriteRenderer target, float endValue, float duration)
    {
        var t = new Tweener(target, duration);
        Tweener.Setup(t, () => target.color.a, a => { Color c = target.color; c.a = a; target.color = c; }, endValue);
        return t;
    }
}

// Replacement for DOTween (DG.Tweening): the Transform shortcuts (DOMove, DOScale, DOPunchScale, ...) on the Unity stand-in.
using System;
using UnityEngine;

namespace DG.Tweening
{
    public static class ShortcutExtensions
    {
        static Vector3 Snap(Vector3 v, bool snapping) =>
            snapping ? new Vector3((float)Math.Round(v.x), (float)Math.Round(v.y), (float)Math.Round(v.z)) : v;

        public static Tweener DOMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
        {
            var t = new Tweener(target, duration);
            Tweener.Setup(t, () => target.position, v => target.position = Snap(v, snapping), endValue);
            return t;
        }

        /// <summary>
        /// DOTween's DOMoveX and the local X and Y forms also take a snapping argument, but these
        /// take none and never round.
        /// </summary>
        public static Tweener DOMoveX(this Transform target, float endValue, float duration)
        {
            var t = new Tweener(target, duration);
            Tweener.Setup(t, () => target.position.x, x => { Vector3 p = target.position; p.x = x; target.position = p; }, endValue);
            return t;
        }

        public static Tweener DOLocalMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
        {
            var t = new Tweener(target, duration);
            Tweener.Setup(t, () => target.localPosition, v => target.localPosition = Snap(v, snapping), endValue);
            return t;
        }

        public static Tweener DOLocalMoveX(this Transform target, float endValue, float duration)
        {
            var t = new Tweener(target, duration);
            Tweener.Setup(t, () => target.localPosition.x, x => { Vector3 p = target.localPosition; p.x = x; target.localPosition = p; }, endValue);
            return t;
        }

        public static Tweener DOLocalMoveY(this Transform target, float endValue, float duration)
        {
            var t = new Tweener(target, duration);
            Tweener.Setup(t, () => target.localPosition.y, y => { Vector3 p = target.localPosition; p.y = y; target.localPosition = p; }, endValue);
            return t;
        }

        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
        {
            var t = new Tweener(target, duration);
            Tweener.Setup(t, () => target.localScale, v => target.localScale = v, endValue);
            return t;
        }

        public static Tweener DOScale(this Transform target, float endValue, float duration) =>
            target.DOScale(new Vector3(endValue, endValue, endValue), duration);

        /// <summary>
        /// Lerps the values read from localEulerAngles component by component and takes no
        /// RotateMode, whereas DOTween's default Fast mode turns the shortest way.
        /// </summary>
        public static Tweener DOLocalRotate(this Transform target, Vector3 endValue, float duration)
        {
            var t = new Tweener(target, duration);
            Tweener.Setup(t, () => target.localEulerAngles, v => target.localEulerAngles = v, endValue);
            return t;
        }

        public static Tweener DOPunchScale(this Transform target, Vector3 punch, float duration, int vibrato = 10, float elasticity = 1f)
        {
            var t = new Tweener(target, duration, Ease.Linear);
            Tweener.SetupPunch(t, () => target.localScale, v => target.localScale = v, punch, vibrato, elasticity);
            return t;
        }

        public static Tweener DOPunchRotation(this Transform target, Vector3 punch, float duration, int vibrato = 10, float elasticity = 1f)
        {
            var t = new Tweener(target, duration, Ease.Linear);
            Tweener.SetupPunch(t, () => target.localEulerAngles, v => target.localEulerAngles = v, punch, vibrato, elasticity);
            return t;
        }
    }
}

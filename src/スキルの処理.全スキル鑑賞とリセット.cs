/*
 * Two skill effects that refill the five reserve slots, _控え1列目 to _控え5列目, with new card instances
 * and animate each swap with DOTween fades. When a slot holds a card, its first child fades out
 * over 0.5 s and is destroyed in that tween's completion callback. Only then is a prefab
 * instantiated under the slot, passed to the game manager's _補充時効果, faded in from alpha 0 over
 * 0.35 s, and given an enabled カードコントローラー. _全スキル鑑賞 fills every slot from _レジェンドカードリスト, while
 * _リセットスキル replaces only occupied slots and picks the source list by a code drawn from
 * _現在のカード割合リスト. Both need the card lists they index in カードリスト to be non-empty, and each prefab
 * they hold must carry a CanvasGroup and a カードコントローラー.
 */
using UnityEngine;
using DG.Tweening;
using System.Linq;
using System;

public partial class スキルの処理 : MonoBehaviour
{
    /// <summary>
    /// Fills all five reserve slots with random cards from _レジェンドカードリスト, whether or not the slots
    /// held a card. The finish callback runs synchronously at the end, before any fade has
    /// advanced. At that point the new cards for occupied slots have not been created yet.
    /// </summary>
    public void _全スキル鑑賞(System.Action _スキル効果終了)
    {
        // One sound call covers the whole skill, not one per slot.
        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(1);
        // Only child 0 is faded and replaced; any further children of the slot are left where they
        // are.
        if (_控え1列目.childCount > 0)
        {
            // The 0.5 s fade-out gates the refill, so nothing new is created for this slot until
            // the old card is fully transparent.
            _控え1列目.GetChild(0).GetComponent<CanvasGroup>().DOFade(0, 0.5f).OnComplete(() =>
            {
                // Destroy is deferred to the end of the frame, so the faded card is still child 0
                // here, and the new instance below sits after it for the rest of this frame.
                Destroy(_控え1列目.GetChild(0).gameObject);

                // Random.Range with int arguments excludes the upper bound, so the index runs from
                // 0 to Count-1. An empty list makes this lookup throw. Passing false places the
                // instance by the prefab's local values under the slot instead of keeping its
                // world position.
                GameObject _補充カード = Instantiate(カードリスト._レジェンドカードリスト[UnityEngine.Random.Range(0, カードリスト._レジェンドカードリスト.Count)], _控え1列目, false);

                // Instantiate appends "(Clone)" to the name, and removing it leaves the instance
                // named exactly like its prefab.
                _補充カード.name = _補充カード.name.Replace("(Clone)", "");
                // Alpha is forced to 0 before the sequence runs, so the card is never drawn at
                // full opacity before its fade-in.
                _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
                // The refill hook receives the card while it is still invisible and before its
                // controller has been enabled by this code.
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);

                // Each new card gets its own sequence, so the slots animate independently of each
                // other.
                var _シーケンス = DOTween.Sequence();
                _シーケンス.Play();
                _シーケンス.Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1, 0.35f));
                // The controller is switched on only after the 0.35 s fade-in ends. Until then it
                // stays in whatever state the prefab gave it.
                _シーケンス.AppendCallback(() => _補充カード.transform.GetComponent<カードコントローラー>().enabled = true);
            });
        }
        else
        {
            // Empty slot: the card is created at once, because there is no old card to wait for.
            GameObject _補充カード = Instantiate(カードリスト._レジェンドカードリスト[UnityEngine.Random.Range(0, カードリスト._レジェンドカードリスト.Count)], _控え1列目, false);

            _補充カード.name = _補充カード.name.Replace("(Clone)", "");
            _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);

            var _シーケンス = DOTween.Sequence();
            _シーケンス.Play();
            // The 0.5 s interval matches the fade-out in the occupied branch, so both kinds of
            // slot show their new card at the same moment: 0.5 + 0.35 = 0.85 s after the call.
            _シーケンス.AppendInterval(0.5f);
            _シーケンス.Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1, 0.35f));
            _シーケンス.AppendCallback(() => _補充カード.transform.GetComponent<カードコントローラー>().enabled = true);
        }

        // Slots 2 to 5 repeat the slot 1 logic against their own Transforms, so any change to one
        // block has to be copied to the others to keep the slots alike.
        if (_控え2列目.childCount > 0)
        {
            _控え2列目.GetChild(0).GetComponent<CanvasGroup>().DOFade(0, 0.5f).OnComplete(() =>
            {
                Destroy(_控え2列目.GetChild(0).gameObject);

                GameObject _補充カード = Instantiate(カードリスト._レジェンドカードリスト[UnityEngine.Random.Range(0, カードリスト._レジェンドカードリスト.Count)], _控え2列目, false);

                _補充カード.name = _補充カード.name.Replace("(Clone)", "");
                _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);

                var _シーケンス = DOTween.Sequence();
                _シーケンス.Play();
                _シーケンス.Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1, 0.35f));
                _シーケンス.AppendCallback(() => _補充カード.transform.GetComponent<カードコントローラー>().enabled = true);
            });
        }
        else
        {
            GameObject _補充カード = Instantiate(カードリスト._レジェンドカードリスト[UnityEngine.Random.Range(0, カードリスト._レジェンドカードリスト.Count)], _控え2列目, false);

            _補充カード.name = _補充カード.name.Replace("(Clone)", "");
            _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);

            var _シーケンス = DOTween.Sequence();
            _シーケンス.Play();
            _シーケンス.AppendInterval(0.5f);
            _シーケンス.Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1, 0.35f));
            _シーケンス.AppendCallback(() => _補充カード.transform.GetComponent<カードコントローラー>().enabled = true);
        }

        if (_控え3列目.childCount > 0)
        {
            _控え3列目.GetChild(0).GetComponent<CanvasGroup>().DOFade(0, 0.5f).OnComplete(() =>
            {
                Destroy(_控え3列目.GetChild(0).gameObject);

                GameObject _補充カード = Instantiate(カードリスト._レジェンドカードリスト[UnityEngine.Random.Range(0, カードリスト._レジェンドカードリスト.Count)], _控え3列目, false);

                _補充カード.name = _補充カード.name.Replace("(Clone)", "");
                _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);

                var _シーケンス = DOTween.Sequence();
                _シーケンス.Play();
                _シーケンス.Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1, 0.35f));
                _シーケンス.AppendCallback(() => _補充カード.transform.GetComponent<カードコントローラー>().enabled = true);
            });
        }
        else
        {
            GameObject _補充カード = Instantiate(カードリスト._レジェンドカードリスト[UnityEngine.Random.Range(0, カードリスト._レジェンドカードリスト.Count)], _控え3列目, false);

            _補充カード.name = _補充カード.name.Replace("(Clone)", "");
            _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);

            var _シーケンス = DOTween.Sequence();
            _シーケンス.Play();
            _シーケンス.AppendInterval(0.5f);
            _シーケンス.Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1, 0.35f));
            _シーケンス.AppendCallback(() => _補充カード.transform.GetComponent<カードコントローラー>().enabled = true);
        }

        if (_控え4列目.childCount > 0)
        {
            _控え4列目.GetChild(0).GetComponent<CanvasGroup>().DOFade(0, 0.5f).OnComplete(() =>
            {
                Destroy(_控え4列目.GetChild(0).gameObject);

                GameObject _補充カード = Instantiate(カードリスト._レジェンドカードリスト[UnityEngine.Random.Range(0, カードリスト._レジェンドカードリスト.Count)], _控え4列目, false);

                _補充カード.name = _補充カード.name.Replace("(Clone)", "");
                _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);

                var _シーケンス = DOTween.Sequence();
                _シーケンス.Play();
                _シーケンス.Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1, 0.35f));
                _シーケンス.AppendCallback(() => _補充カード.transform.GetComponent<カードコントローラー>().enabled = true);
            });
        }
        else
        {
            GameObject _補充カード = Instantiate(カードリスト._レジェンドカードリスト[UnityEngine.Random.Range(0, カードリスト._レジェンドカードリスト.Count)], _控え4列目, false);

            _補充カード.name = _補充カード.name.Replace("(Clone)", "");
            _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);

            var _シーケンス = DOTween.Sequence();
            _シーケンス.Play();
            _シーケンス.AppendInterval(0.5f);
            _シーケンス.Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1, 0.35f));
            _シーケンス.AppendCallback(() => _補充カード.transform.GetComponent<カードコントローラー>().enabled = true);
        }

        // Unlike in _リセットスキル, slot 5's completion does not drive the finish callback here.
        if (_控え5列目.childCount > 0)
        {
            _控え5列目.GetChild(0).GetComponent<CanvasGroup>().DOFade(0, 0.5f).OnComplete(() =>
            {
                Destroy(_控え5列目.GetChild(0).gameObject);

                GameObject _補充カード = Instantiate(カードリスト._レジェンドカードリスト[UnityEngine.Random.Range(0, カードリスト._レジェンドカードリスト.Count)], _控え5列目, false);

                _補充カード.name = _補充カード.name.Replace("(Clone)", "");
                _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);

                var _シーケンス = DOTween.Sequence();
                _シーケンス.Play();
                _シーケンス.Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1, 0.35f));
                _シーケンス.AppendCallback(() => _補充カード.transform.GetComponent<カードコントローラー>().enabled = true);
            });
        }
        else
        {
            GameObject _補充カード = Instantiate(カードリスト._レジェンドカードリスト[UnityEngine.Random.Range(0, カードリスト._レジェンドカードリスト.Count)], _控え5列目, false);

            _補充カード.name = _補充カード.name.Replace("(Clone)", "");
            _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);

            var _シーケンス = DOTween.Sequence();
            _シーケンス.Play();
            _シーケンス.AppendInterval(0.5f);
            _シーケンス.Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1, 0.35f));
            _シーケンス.AppendCallback(() => _補充カード.transform.GetComponent<カードコントローラー>().enabled = true);
        }
        // This runs about 0.85 s before the last new card is visible and enabled. Code in the
        // callback that inspects the reserve slots can find old cards that are still fading, or
        // empty slots that already hold an invisible new card.
        _スキル効果終了();
    }

    /// <summary>
    /// Refreshes the reserve slots that hold a card, drawing each new card by the current rarity
    /// odds. Empty slots are left empty. Unlike the legendary skill, the finish callback is not
    /// called at the end of the method body. It is called from inside slot 5's fade-out callback,
    /// or after a matching 0.5 s delay when slot 5 is empty.
    /// </summary>
    public void _リセットスキル(System.Action _スキル効果終了)
    {
        // As in the legendary skill, a single sound call covers every slot.
        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(1);
        if (_控え1列目.childCount > 0)
        {
            _控え1列目.GetChild(0).GetComponent<CanvasGroup>().DOFade(0, 0.5f).OnComplete(() =>
            {
                // Destroy is deferred here as well, so child 0 is still the faded card when this
                // runs.
                Destroy(_控え1列目.GetChild(0).gameObject);

                // A code is drawn by picking one element of the ratio list uniformly, so repeated
                // values act as weights. For example, with [0, 0, 0, 1, 2] code 0 comes up 3 times
                // in 5, and 1 and 2 once in 5 each. The draw happens inside the callback, so it
                // reads the list as it stands when the fade ends, 0.5 s after the call.
                int _選択肢 = カードリスト._現在のカード割合リスト[UnityEngine.Random.Range(0, カードリスト._現在のカード割合リスト.Count)];
                GameObject _補充カード;
                // Codes 0 to 3 select _コモンカードリスト, _アンコカードリスト, _レアカードリスト and _レジェンドカードリスト in that
                // order. Any other value, including a negative one, falls through to
                // _エージェントカードリスト. Whichever list is chosen must be non-empty, or the index lookup
                // throws.
                if (_選択肢 == 0)
                    _補充カード = Instantiate(カードリスト._コモンカードリスト[UnityEngine.Random.Range(0, カードリスト._コモンカードリスト.Count)], _控え1列目, false);
                else if (_選択肢 == 1)
                    _補充カード = Instantiate(カードリスト._アンコカードリスト[UnityEngine.Random.Range(0, カードリスト._アンコカードリスト.Count)], _控え1列目, false);
                else if (_選択肢 == 2)
                    _補充カード = Instantiate(カードリスト._レアカードリスト[UnityEngine.Random.Range(0, カードリスト._レアカードリスト.Count)], _控え1列目, false);
                else if (_選択肢 == 3)
                    _補充カード = Instantiate(カードリスト._レジェンドカードリスト[UnityEngine.Random.Range(0, カードリスト._レジェンドカードリスト.Count)], _控え1列目, false);
                else
                    _補充カード = Instantiate(カードリスト._エージェントカードリスト[UnityEngine.Random.Range(0, カードリスト._エージェントカードリスト.Count)], _控え1列目, false);

                // The name cleanup, alpha reset and refill hook match those in _全スキル鑑賞, so cards
                // from either skill go through identical setup.
                _補充カード.name = _補充カード.name.Replace("(Clone)", "");
                _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);

                var _a = DOTween.Sequence();
                _a.Play();
                _a.Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1, 0.35f));
                // No 0.5 s interval is needed here, because this card exists only after the old
                // one has already faded out.
                _a.AppendCallback(() => _補充カード.transform.GetComponent<カードコントローラー>().enabled = true);
            });

        }

        // Slots 2 to 4 copy slot 1 exactly. Only slot 5 differs, by also calling the finish
        // callback.
        if (_控え2列目.childCount > 0)
        {
            _控え2列目.GetChild(0).GetComponent<CanvasGroup>().DOFade(0, 0.5f).OnComplete(() =>
            {
                Destroy(_控え2列目.GetChild(0).gameObject);

                int _選択肢 = カードリスト._現在のカード割合リスト[UnityEngine.Random.Range(0, カードリスト._現在のカード割合リスト.Count)];
                GameObject _補充カード;
                if (_選択肢 == 0)
                    _補充カード = Instantiate(カードリスト._コモンカードリスト[UnityEngine.Random.Range(0, カードリスト._コモンカードリスト.Count)], _控え2列目, false);
                else if (_選択肢 == 1)
                    _補充カード = Instantiate(カードリスト._アンコカードリスト[UnityEngine.Random.Range(0, カードリスト._アンコカードリスト.Count)], _控え2列目, false);
                else if (_選択肢 == 2)
                    _補充カード = Instantiate(カードリスト._レアカードリスト[UnityEngine.Random.Range(0, カードリスト._レアカードリスト.Count)], _控え2列目, false);
                else if (_選択肢 == 3)
                    _補充カード = Instantiate(カードリスト._レジェンドカードリスト[UnityEngine.Random.Range(0, カードリスト._レジェンドカードリスト.Count)], _控え2列目, false);
                else
                    _補充カード = Instantiate(カードリスト._エージェントカードリスト[UnityEngine.Random.Range(0, カードリスト._エージェントカードリスト.Count)], _控え2列目, false);

                _補充カード.name = _補充カード.name.Replace("(Clone)", "");
                _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);



                var _a = DOTween.Sequence();
                _a.Play();
                _a.Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1, 0.35f));
                _a.AppendCallback(() => _補充カード.transform.GetComponent<カードコントローラー>().enabled = true);
            });


        }

        if (_控え3列目.childCount > 0)
        {
            _控え3列目.GetChild(0).GetComponent<CanvasGroup>().DOFade(0, 0.5f).OnComplete(() =>
            {
                Destroy(_控え3列目.GetChild(0).gameObject);

                int _選択肢 = カードリスト._現在のカード割合リスト[UnityEngine.Random.Range(0, カードリスト._現在のカード割合リスト.Count)];
                GameObject _補充カード;
                if (_選択肢 == 0)
                    _補充カード = Instantiate(カードリスト._コモンカードリスト[UnityEngine.Random.Range(0, カードリスト._コモンカードリスト.Count)], _控え3列目, false);
                else if (_選択肢 == 1)
                    _補充カード = Instantiate(カードリスト._アンコカードリスト[UnityEngine.Random.Range(0, カードリスト._アンコカードリスト.Count)], _控え3列目, false);
                else if (_選択肢 == 2)
                    _補充カード = Instantiate(カードリスト._レアカードリスト[UnityEngine.Random.Range(0, カードリスト._レアカードリスト.Count)], _控え3列目, false);
                else if (_選択肢 == 3)
                    _補充カード = Instantiate(カードリスト._レジェンドカードリスト[UnityEngine.Random.Range(0, カードリスト._レジェンドカードリスト.Count)], _控え3列目, false);
                else
                    _補充カード = Instantiate(カードリスト._エージェントカードリスト[UnityEngine.Random.Range(0, カードリスト._エージェントカードリスト.Count)], _控え3列目, false);

                _補充カード.name = _補充カード.name.Replace("(Clone)", "");
                _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);



                var _a = DOTween.Sequence();
                _a.Play();
                _a.Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1, 0.35f));
                _a.AppendCallback(() => _補充カード.transform.GetComponent<カードコントローラー>().enabled = true);
            });
        }

        if (_控え4列目.childCount > 0)
        {
            _控え4列目.GetChild(0).GetComponent<CanvasGroup>().DOFade(0, 0.5f).OnComplete(() =>
            {
                Destroy(_控え4列目.GetChild(0).gameObject);

                int _選択肢 = カードリスト._現在のカード割合リスト[UnityEngine.Random.Range(0, カードリスト._現在のカード割合リスト.Count)];
                GameObject _補充カード;
                if (_選択肢 == 0)
                    _補充カード = Instantiate(カードリスト._コモンカードリスト[UnityEngine.Random.Range(0, カードリスト._コモンカードリスト.Count)], _控え4列目, false);
                else if (_選択肢 == 1)
                    _補充カード = Instantiate(カードリスト._アンコカードリスト[UnityEngine.Random.Range(0, カードリスト._アンコカードリスト.Count)], _控え4列目, false);
                else if (_選択肢 == 2)
                    _補充カード = Instantiate(カードリスト._レアカードリスト[UnityEngine.Random.Range(0, カードリスト._レアカードリスト.Count)], _控え4列目, false);
                else if (_選択肢 == 3)
                    _補充カード = Instantiate(カードリスト._レジェンドカードリスト[UnityEngine.Random.Range(0, カードリスト._レジェンドカードリスト.Count)], _控え4列目, false);
                else
                    _補充カード = Instantiate(カードリスト._エージェントカードリスト[UnityEngine.Random.Range(0, カードリスト._エージェントカードリスト.Count)], _控え4列目, false);

                _補充カード.name = _補充カード.name.Replace("(Clone)", "");
                _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);

                var _a = DOTween.Sequence();
                _a.Play();
                _a.Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1, 0.35f));
                _a.AppendCallback(() => _補充カード.transform.GetComponent<カードコントローラー>().enabled = true);
            });

        }
        // The finish callback is reached from slot 5's fade-out completion, or after a matching
        // delay when slot 5 is empty.
        if (_控え5列目.childCount > 0)
        {
            // All the fade-outs start in the same frame with the same 0.5 s duration, so slot 5's
            // completion lands at about the same time as the others'. That lets this one fade
            // double as the skill's timer.
            _控え5列目.GetChild(0).GetComponent<CanvasGroup>().DOFade(0, 0.5f).OnComplete(() =>
            {
                Destroy(_控え5列目.GetChild(0).gameObject);

                // Each slot draws on its own, so several slots can receive the same code or even
                // the same prefab.
                int _選択肢 = カードリスト._現在のカード割合リスト[UnityEngine.Random.Range(0, カードリスト._現在のカード割合リスト.Count)];

                GameObject _補充カード;
                if (_選択肢 == 0)
                    _補充カード = Instantiate(カードリスト._コモンカードリスト[UnityEngine.Random.Range(0, カードリスト._コモンカードリスト.Count)], _控え5列目, false);
                else if (_選択肢 == 1)
                    _補充カード = Instantiate(カードリスト._アンコカードリスト[UnityEngine.Random.Range(0, カードリスト._アンコカードリスト.Count)], _控え5列目, false);
                else if (_選択肢 == 2)
                    _補充カード = Instantiate(カードリスト._レアカードリスト[UnityEngine.Random.Range(0, カードリスト._レアカードリスト.Count)], _控え5列目, false);
                else if (_選択肢 == 3)
                    _補充カード = Instantiate(カードリスト._レジェンドカードリスト[UnityEngine.Random.Range(0, カードリスト._レジェンドカードリスト.Count)], _控え5列目, false);
                else
                    _補充カード = Instantiate(カードリスト._エージェントカードリスト[UnityEngine.Random.Range(0, カードリスト._エージェントカードリスト.Count)], _控え5列目, false);

                _補充カード.name = _補充カード.name.Replace("(Clone)", "");
                _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);

                var _a = DOTween.Sequence();
                _a.Play();
                _a.Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1, 0.35f));
                _a.AppendCallback(() => _補充カード.transform.GetComponent<カードコントローラー>().enabled = true);

                // This is called right after the fade-in sequence is scheduled, so the new cards
                // are still invisible and their controllers not yet enabled when the caller
                // resumes. They finish about 0.35 s later.
                _スキル効果終了();
            });
        }
        else
        {
            // If all five slots are empty, this delay and the sound make up the skill's whole
            // effect. If only slot 5 is empty, the callback fires at about the same 0.5 s mark as
            // the other slots' refills.
            DOVirtual.DelayedCall(0.5f, () => _スキル効果終了());
        }
    }
}

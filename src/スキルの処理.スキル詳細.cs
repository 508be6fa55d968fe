/*
 * Drives the skill panel and leader-skill effects. It slides a detail image in and out with
 * DOTween and plays numbered sounds through the game manager. It also adds to static point and
 * coin totals with a leader effect, and launches a short-lived flying image. All methods act on
 * shared scene references held in アタッチ.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public partial class スキルの処理 : MonoBehaviour
{
    public void _スキル効果終了()
    {
        // The method is looked up by string name, so renaming _キャラの画像 breaks this call without a
        // compile error.
        Invoke("_キャラの画像", 0.5f);
    }


    public void _スキル詳しく()
    {
        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(01);
        // The image is placed 1680 units below first, so each opening slides it up to 0 over 0.25
        // seconds.
        アタッチ._スキル詳しく画像.anchoredPosition = new Vector2(0, -1680);
        アタッチ._スキル詳しく画像.DOAnchorPosY(0, 0.25f);
    }

    public void _スキル閉じる()
    {
        // Both images get their size back before the detail image slides up to 2500, off the
        // panel.
        アタッチ._スキル詳しく画像.sizeDelta = new Vector2(378.3f, 445.3f);
        アタッチ._スキル画像.sizeDelta = new Vector2(378.3f, 445.3f);

        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(01);
        アタッチ._スキル詳しく画像.DOAnchorPosY(2500, 0.25f);
    }

    /*-------------アキラ先輩--------------*/

    public void _キラキラターン()
    {
        //エフェクト

        アタッチ._無人島タイル機能.GetComponent<Image>().DOFade(0.5f, 1.5f);

        アタッチ._エフェクト0.SetActive(true);
        アタッチ._スキル最終音[7].Play();
    }

    //信用ポイント増加
    public void _キラキラ()
    {
        ゲームマネジャー._信用ポイント += アイテムの処理._奥義の扇;
        _エフェクトの処理._リーダーエフェクト("キラキラ");
        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(15);
    }

    /*-------------エレノア先輩-------------*/

    //威力倍増効果発見時
    public void _威力倍増()
    {
        //威力倍増エフェクト
        _エフェクトの処理._リーダーエフェクト("パワー");
        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(9);
    }

    /*-------------パティおばさん------------*/

    //コイン増加
    public void _コインゲットターン()
    {
        アタッチ._スキル最終音[8].Play();
        GameObject obj = アタッチ._富士山画像;
        Vector3 currentPosition = アタッチ._スキル画像.localPosition;
        Vector3 targetPosition = new Vector3(176f, 176f, 0f);
        // Midpoint of the skill image and (176,176): a skill image at (0,0) gives (88,88).
        Vector3 spawnPosition = (currentPosition + targetPosition) / 2f;

        var myObj = Instantiate(obj, spawnPosition, Quaternion.identity);
        // With false, spawnPosition acts as a local position under the role card, not a world
        // position.
        myObj.transform.SetParent(アタッチ._役割カード.transform, false);

        myObj.transform.DOScale(new Vector3(6f, 6f), 0.4f);

        Vector3 Target = new Vector3(800f, 2500f, 0f);
        myObj.transform.DOLocalMove(Target, 0.8f);
        // 一定時間後にオブジェクトを削除
        float destroyTime = 0.8f;
        // Destruction at 0.8 seconds matches the move tween, so the image is removed as it
        // arrives.
        Destroy(myObj, destroyTime);
    }

    public void _コインゲット()
    {
        //コイン増加
        ゲームマネジャー._所持コイン += アイテムの処理._奥義のほうき;
        _エフェクトの処理._リーダーエフェクト("コインゲット");
        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(12);
    }

    /*-------------機能付きタイル--------------*/

    public void _1マス賑やかゲット()
    {
        アタッチ._1マス賑やかゲット.SetActive(true);
    }

    public void _2マス賑やかゲット()
    {
        アタッチ._2マス賑やかゲット.SetActive(true);

        float destroyTime = 2.0f;

        // The 2 points are added only after 2 seconds, together with the sound and the hide.
        DOVirtual.DelayedCall(destroyTime, () =>
       {
           ゲームマネジャー._賑やかさポイント += 2;
           _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(33);

           アタッチ._2賑やか追加.SetActive(false);
       });
    }

    public void _スキルコピー()
    {
        ゲームマネジャー._賑やかさポイント += 1;
        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(33);
        アタッチ._賑やか追加.SetActive(false);
    }

    /*------------メニュー-----------*/

    public void _メニュー閉じる()
    {
        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(3);
        アタッチ._役割メニュー.DOAnchorPos(new Vector2(1344.8f, -1118f), 0.5f);
    }

    void _キャラの画像()
    {
        アタッチ._スキル画像.sizeDelta = new Vector2(378.3f, 445.3f);
    }
}

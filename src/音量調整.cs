/*
 * Loads saved levels from ES3 into the AudioMixer's Master, BGM and SE parameters and onto their
 * sliders, and the setters push slider values back to the mixer. Any level with no saved key
 * instead takes the mixer's current value.
 */
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.UI;

public class 音量調整 : MonoBehaviour
{
    [SerializeField] AudioMixer _オーディオミキサー;
    [SerializeField] Slider _Masterスライダー;
    [SerializeField] Slider _BGMスライダー;
    [SerializeField] Slider _SEスライダー;
    [SerializeField] Slider _言語設定のスライダー;
    public float _マスター音量;
    public float _BGM音量;
    public float _SE音量;
    /// <summary>
    /// Being static, this one value is shared by all instances, and it keeps its prior value when
    /// the 環境音 key is absent.
    /// </summary>
    public static bool _環境音;

    void Start()
    {
        _音量設定ロード();
    }

    public void _言語設定パネルの音量設定ロード()
    {
        if (ES3.KeyExists("マスター音量"))
        {
            _マスター音量 = ES3.Load<float>("マスター音量");
            _オーディオミキサー.SetFloat("Master", _マスター音量);
        }
        // When no master key is saved, the slider takes whatever _マスター音量 already holds.
        _言語設定のスライダー.value = _マスター音量;
    }
    public void _音量設定ロード()
    {
        if (ES3.KeyExists("マスター音量"))
        {
            _マスター音量 = ES3.Load<float>("マスター音量");
            _オーディオミキサー.SetFloat("Master", _マスター音量);
        }
        else
        {
            _オーディオミキサー.GetFloat("Master", out _マスター音量);
        }

        if (ES3.KeyExists("BGM音量"))
        {
            _BGM音量 = ES3.Load<float>("BGM音量");
            _オーディオミキサー.SetFloat("BGM", _BGM音量);
        }
        else
        {
            _オーディオミキサー.GetFloat("BGM", out _BGM音量);
        }

        if (ES3.KeyExists("SE音量"))
        {
            _SE音量 = ES3.Load<float>("SE音量");
            _オーディオミキサー.SetFloat("SE", _SE音量);
        }
        else
        {
            _オーディオミキサー.GetFloat("SE", out _SE音量);
        }

        _Masterスライダー.value = _マスター音量;
        _BGMスライダー.value = _BGM音量;
        _SEスライダー.value = _SE音量;

        if (ES3.KeyExists("環境音"))
        {
            _環境音 = ES3.Load<bool>("環境音");
        }
    }
    public void _マスター音量設定(float _ボリューム)
    {
        _オーディオミキサー.SetFloat("Master", _ボリューム);
        // Values at or below -30 are forced to -80 so that the bottom of the slider mutes, but the
        // field still stores the slider value. For example, -35 sends -80 to the mixer and keeps
        // -35.
        if (_ボリューム <= -30)
        {
            _オーディオミキサー.SetFloat("Master", -80);
        }

        _マスター音量 = _ボリューム;
    }
    public void _BGM音量設定(float _ボリューム)
    {
        _オーディオミキサー.SetFloat("BGM", _ボリューム);
        if (_ボリューム <= -30)
        {
            _オーディオミキサー.SetFloat("BGM", -80);
        }

        _BGM音量 = _ボリューム;
    }
    public void _SE音量設定(float _ボリューム)
    {
        _オーディオミキサー.SetFloat("SE", _ボリューム);
        // SE uses a higher cutoff, -20, than Master and BGM.
        if (_ボリューム <= -20)
        {
            _オーディオミキサー.SetFloat("SE", -80);
        }

        _SE音量 = _ボリューム;
    }
}

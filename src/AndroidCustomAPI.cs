/*
 * Keeps one ad callback receiver alive across scenes. Awake publishes the component as the static
 * instance, renames its GameObject to the class name and marks it persistent. OnRewardCall resumes
 * play through ContinuePanel when the ad type is "reward".
 */
using UnityEngine;
using Unity;
using System;
using UnityEngine.EventSystems;
using DG.Tweening;

/// <summary>
/// 安卓API
/// </summary>
public class AndroidCustomAPI : MonoBehaviour
{
    public static AndroidCustomAPI instance;

    void Awake()
    {
        // Each Awake overwrites this reference, so the most recently awakened copy is the one
        // Module reaches.
        instance = this;
        gameObject.name = GetType().ToString();//游戏物体名称为脚本名称
        DontDestroyOnLoad(this);
    }

    public void OnRewardCall(string adtype)
    {
        Debug.Log("qq  AndroidCustomAPI.OnRewardCallback(), adtype is "+ adtype);

        if (adtype.Equals("reward"))
        {
            Debug.Log("");
            ContinuePanel.Instance.onClickContinue.Invoke();
        }
        if (adtype.Equals("Golden"))
            Debug.Log("");

        if (adtype.Equals("Golden"))
            Debug.Log("");

        if (adtype.Equals("Golden"))
            Debug.Log("");

    }
    public void OnTestCall(string str)
    {

    }
}

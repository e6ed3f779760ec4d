using UnityEngine;
using UnityEngine.Events;

/// <summary>
/// 继续面板
/// </summary>
public class ContinuePanel : MonoBehaviour
{
    public static ContinuePanel Instance;

    public UnityEvent onClickContinue = new UnityEvent();

    void Awake()
    {
        Instance = this;
        // Continuing closes the panel, so the level goes on.
        onClickContinue.AddListener(() => gameObject.SetActive(false));
    }
}

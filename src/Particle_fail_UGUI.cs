/*
 * Sizes this UI element's RectTransform and its 2D box collider to the screen size on Awake.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class Particle_fail_UGUI : MonoBehaviour
{
    [SerializeField] BoxCollider2D _containter;
    [SerializeField] CanvasScaler _ui;


    void Awake()
    {
        Vector2 size = Utils.GetScreenSize(_ui);
        (transform as RectTransform).sizeDelta = size;
        // The collider gets the same size as the rect, so both cover the same area.
        _containter.size = size;

    }

}

using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class Particle_fail_UGUI : MonoBehaviour
{
    [SerializeField] BoxCollider2D _containter;
    [SerializeField] CanvasScaler _ui;


    public Particle_fail_UGUI()
    {
    }

    void Awake()
    {
        // Sized in Awake so it's ready before Start; needs a RectTransform, or the cast throws.
        Vector2 _size = Utils.GetScreenSize(_ui);
        (transform as RectTransform).sizeDelta = new Vector2(_size.x, _size.y);
        _containter.size = new Vector2(_size.x, _size.y);

    }

}

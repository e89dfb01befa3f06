/*
 * Spins its GameObject around the Y axis every frame, at speed degrees per second regardless of
 * frame rate.
 */
namespace CodeStage.AntiCheat.Examples
{
    using UnityEngine;

    /// <exclude />
    [AddComponentMenu("")]
    public class ActRotatorExample : MonoBehaviour
    {
        [Range(1, 100)]
        public float speed = 5f;

        private void Update()
        {
            transform.Rotate(0f, speed * Time.deltaTime, 0f);
        }
    }
}

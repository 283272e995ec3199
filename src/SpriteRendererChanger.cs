/*
 * Puts each sprite passed to SetSprite onto the renderer in _spriteRenderer, which must be set
 * first.
 */
using UnityEngine;

namespace melralio.Game.SpriteChanger
{
    public class SpriteRendererChanger : ASpriteChanger
    {
        [SerializeField] private SpriteRenderer _spriteRenderer;

        protected override void SetSprite(Sprite sprite)
        {
            _spriteRenderer.sprite = sprite;
        }
    }
}

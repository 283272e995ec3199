/*
 * Cycles through a serialized sprite list on a timer: after the start offset, each Update past the
 * deadline advances the index, wrapping to zero, passes that sprite to the subclass's SetSprite,
 * then schedules the next change one period later.
 */
using System.Collections.Generic;
using UnityEngine;

namespace melralio.Game.SpriteChanger
{
    public abstract class ASpriteChanger : MonoBehaviour
    {
        [SerializeField] private List<Sprite> _sprites;
        [SerializeField] private float _offsetTime;
        [SerializeField] private float _timePeriod;
        [SerializeField] private bool _resetOnEnable;

        private float _nextTime;

        protected abstract void SetSprite(Sprite sprite);

        private void Start()
        {
            ResetThis();
        }

        private void OnEnable()
        {
            if (_resetOnEnable)
            {
                ResetThis();
            }
        }

        private void Update()
        {
            // At most one sprite advances per frame, so periods shorter than a frame fall back to
            // frame rate.
            if (Time.time > _nextTime)
            {
                SetNextSprite();
                SetNextTime();
            }
        }

        public void ResetThis()
        {
            // Starting at -1 makes the first change show sprite zero.
            _index = -1;
            _nextTime = Time.time + _offsetTime;
        }

        private int _index = -1;

        private void SetNextSprite()
        {
            _index++;
            if (_index >= _sprites.Count)
            {
                _index = 0;
            }

            SetSprite(_sprites[_index]);
        }


        private void SetNextTime()
        {
            _nextTime = Time.time + _timePeriod;
        }
    }
}

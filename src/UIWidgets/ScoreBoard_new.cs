/*
 * A score on the match screen in digit sprites: digitCount digits (leading zeros) named by the
 * sprite prefix and the digit, gap pixels apart, made by Initialize (and when the board wakes, so a
 * screen that never calls it still shows its score).
 */
using System.Collections.Generic;
using UnityEngine;

namespace UIWidgets
{
    public class ScoreBoard_new : MonoBehaviour
    {
        public string spritePrefix = "";
        public int digitCount = 2;
        public int gap;
        private int m_score;
        private readonly List<UISprite> m_digits = new List<UISprite>();

        void Awake()
        {
            Initialize();
        }

        public void Initialize()
        {
            foreach (UISprite digit in m_digits) Destroy(digit.gameObject);
            m_digits.Clear();
            for (int i = 0; i < digitCount; i++)
            {
                GameObject go = new GameObject("Digit" + i);
                go.transform.SetParent(transform, false);
                UISprite sprite = go.AddComponent<UISprite>();
                go.transform.localPosition = new Vector3(i * (sprite.width + gap), 0f, 0f);
                m_digits.Add(sprite);
            }
            score = m_score;
        }

        public int score
        {
            get { return m_score; }
            set
            {
                m_score = value;
                string digits = Mathf.Max(0, value).ToString().PadLeft(m_digits.Count, '0');
                for (int i = 0; i < m_digits.Count; i++) m_digits[i].spriteName = spritePrefix + digits[digits.Length - m_digits.Count + i];
            }
        }
    }
}

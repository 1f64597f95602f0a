// Stand-in for TextMeshPro (TMPro): a text label with the members that src/ sets. Nothing is drawn.
using UnityEngine;

namespace TMPro
{
    public class TextMeshPro : Component
    {
        public string text;
        public Color color = new Color(1, 1, 1, 1);
    }
}

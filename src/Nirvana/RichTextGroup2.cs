/*
 * Splits a string with simple <name=value> markup into Text pieces that each fit the space left on
 * the current row, and hands them to the sibling FlowLayoutGroup2 for placement. AddText walks the
 * characters and measures them with the font. When a piece would overflow, or at '\n', it closes
 * the open tag, emits the piece, and reopens the tag on the next piece so each Text renders its
 * color on its own. AddObject and AddNewLine put inline objects and row-filling spacers into the
 * same flow. The static pool is shared by every instance and only runs after SetPool; Clear
 * returns or destroys everything this group created.
 */
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

namespace Nirvana
{
    [AddComponentMenu("Nirvana/UI/Layout/Rich Text Group2")]
    [RequireComponent(typeof(FlowLayoutGroup2))]
    public class RichTextGroup2 : MonoBehaviour
    {
        /// <summary>
        /// Template for every text piece; its font, size and style are also used to measure
        /// characters.
        /// </summary>
        [SerializeField]
        Text textPrefab;
        //fastpath variables
        RectTransform rectTransform;
        FlowLayoutGroup2 flowLayout;

        /// <summary>
        /// Running width already used on the current row, including spacing, and compared against
        /// the row width to decide where the next piece must break.
        /// </summary>
        float lastRowWidth = 0;

        /// <summary>
        /// Every object this group parented into the layout, so Clear can return or destroy them
        /// together.
        /// </summary>
        List<GameObject> childrens = new List<GameObject>();

        /// <summary>
        /// The caches are static, so every RichTextGroup2 shares them, and each holds at most 30
        /// objects.
        /// </summary>
        static int NewLineCacheCount = 0;
        static List<GameObject> NewLineCache = new List<GameObject>();
        static int TextItemCacheCount = 0;
        static List<GameObject> TextChache = new List<GameObject>();

        /// <summary>
        /// Stays null until SetPool is called; while it is null, nothing is pooled and Clear
        /// destroys children instead.
        /// </summary>
        static Transform PoolTransform = null;
        /// <summary>
        /// Receives children that are neither text pieces nor new-line spacers, such as objects
        /// passed to AddObject, so the caller can recycle them.
        /// </summary>
        static System.Action<GameObject> BackPoolCallback = null;

        /// <summary>
        /// Drops the pool references and forgets cached objects without destroying them.
        /// </summary>
        public static void ClearPool()
        {
            PoolTransform = null;
            BackPoolCallback = null;

            NewLineCacheCount = 0;
            NewLineCache.Clear();
            TextItemCacheCount = 0;
            TextChache.Clear();
        }

        public static void SetPool(Transform poolTransform, System.Action<GameObject> backPoolCallback)
        {
            PoolTransform = poolTransform;
            BackPoolCallback = backPoolCallback;
        }

        /// <summary>
        /// Sorts objects by their GameObject name. Text pieces and new-line spacers go into the
        /// capped caches, moved under PoolTransform and deactivated. Any object past the cap of 30
        /// is destroyed. Everything else goes to BackPoolCallback, or is destroyed if there is
        /// none. The list is emptied afterwards.
        /// </summary>
        static void PushPool(List<GameObject> childrens)
        {
            if (null == PoolTransform || null == childrens)
                return;

            foreach (var child in childrens)
            {
                if (child.name == "RichTextItem")
                {
                    if (TextItemCacheCount < 30)
                    {
                        TextItemCacheCount++;
                        TextChache.Add(child);
                        child.SetActive(false);
                        child.transform.SetParent(PoolTransform, false);
                    }
                    else
                    {
                        GameObject.Destroy(child);
                    }
                }
                else if (child.name == "RichTextNewLine")
                {
                    if (NewLineCacheCount < 30)
                    {
                        NewLineCacheCount++;
                        NewLineCache.Add(child);
                        child.SetActive(false);
                        child.transform.SetParent(PoolTransform, false);
                    }
                    else
                    {
                        GameObject.Destroy(child);
                    }
                }
                else
                {
                    if (null != BackPoolCallback)
                    {
                        BackPoolCallback(child);
                    }
                    else
                    {
                        GameObject.Destroy(child);
                    }
                }
            }
            childrens.Clear();
        }

        /// <summary>
        /// Takes the most recently cached object from the end of the list so the removal is cheap.
        /// It reactivates the object and resets its local position; it returns null when the cache
        /// for that type is empty.
        /// </summary>
        static GameObject PopPool(string type)
        {
            GameObject go = null;
            if (type == "RichTextItem" && TextItemCacheCount > 0)
            {
                TextItemCacheCount--;
                go = TextChache[TextItemCacheCount];
                go.SetActive(true);
                go.transform.SetLocalPosition(0f, 0f, 0);
                TextChache.RemoveAt(TextItemCacheCount);
            }
            else if (type == "RichTextNewLine" && NewLineCacheCount > 0)
            {
                NewLineCacheCount--;
                go = NewLineCache[NewLineCacheCount];
                go.SetActive(true);
                go.transform.SetLocalPosition(0f, 0f, 0);
                NewLineCache.RemoveAt(NewLineCacheCount);
            }
            return go;
        }


        /// <summary>
        /// Without a pool, each child is first detached because Destroy only takes effect at the
        /// end of the frame, and the layout would otherwise still count it. Both row-width counters
        /// are reset so the next AddText starts on an empty row.
        /// </summary>
        public void Clear()
        {
            if (null != PoolTransform)
            {
                PushPool(childrens);
            }
            else
            { 
                for (int i = 0; i < childrens.Count; ++i)
                {
                    childrens[i].transform.SetParent(null, false);
                    GameObject.Destroy(childrens[i]);
                }
                childrens.Clear();
            }
            if (flowLayout == null)
                flowLayout = GetComponent<FlowLayoutGroup2>();
            flowLayout.LastRowWidth = 0;
            lastRowWidth = 0;
        }

        /// <summary>
        /// Example: row width 100, 40 already used, every character advancing 12. The characters go
        /// in at 12, 24, 36, 48; the fifth gives 48+12=60, which reaches the 60 remaining, so a
        /// 4-character piece of width 48 is emitted and the rest starts on a full row.
        /// </summary>
        public void AddText(string text)
        {
            if (rectTransform == null)
                rectTransform = GetComponent<RectTransform>();
            if (flowLayout == null)
                flowLayout = GetComponent<FlowLayoutGroup2>();
            var font = textPrefab.font;
            // Characters must be in the font texture before GetCharacterInfo can return their
            // advances.
            font.RequestCharactersInTexture(text, textPrefab.fontSize, textPrefab.fontStyle);//生成所需文字字符

            //获取宽度
            var rowWidth = flowLayout.WorkingRowWidth;//宽度
            StringBuilder currentText = new StringBuilder();

            float textWidth = 0;//文字宽度
            // desc holds the whole text of the last opening tag, for example "color=red", and
            // color holds only its name ("color"), which is what the closing tag needs.
            var desc = "";
            var color = "";
            for (int i = 0; i < text.Length; ++i)
            {
                char c = text[i];

                // A '<' with no later '>' is treated as an ordinary character and measured.
                if (c == '<' && text.IndexOf('>', i + 1) >= 0)
                {
                    // Only the most recent opening tag is remembered; its text is copied into the
                    // piece without adding any width.
                    if (i + 1 < text.Length && text[i + 1] != '/') //解析富文本颜色参数
                    {
                        var index = text.IndexOf('>', i + 1);
                        if (index >= 0)
                        {
                            desc = text.Substring(i + 1, index - i - 1);
                        }
                        //解析出颜色
                        var k = desc.IndexOf('=');
                        if (k >= 0)
                        {
                            color = desc.Substring(0, k);
                        }
                        else
                        {
                            color = desc;
                        }
                        currentText.Append('<');
                        currentText.Append(desc);
                        currentText.Append('>');
                        i = index;
                        continue;
                    }
                    else if (i + 1 < text.Length && text[i + 1] == '/')
                    {//解析富文本反选颜色参数
                        var index = text.IndexOf('>', i + 1);
                        if (index >= 0)
                        {
                            desc = text.Substring(i + 2, index - i - 2);
                        }
                        currentText.Append("</");
                        currentText.Append(desc);
                        currentText.Append('>');

                        desc = string.Empty;
                        color = string.Empty;
                        i = index;
                        continue;
                    }
                }
                //如果用户代码中已经设置换行，执行换行逻辑
                if (c == '\n')
                {
                    // Example: in "<color=red>ab\ncd</color>", the piece before the break becomes
                    // "<color=red>ab</color>" and the next piece starts with "<color=red>".
                    if (!string.IsNullOrEmpty(color))
                    {
                        currentText.Append("</");
                        currentText.Append(color);
                        currentText.Append(">");
                    }
                    AddTextObject(currentText.ToString(), textWidth);
                    // The new-line spacer fills whatever remains of the row, so the next piece
                    // starts on a fresh row with no width used.
                    lastRowWidth = 0;
                    AddNewLine();
                    currentText = new StringBuilder();
                    textWidth = 0;
                    if (!string.IsNullOrEmpty(desc))
                    {
                        currentText.Append("<");
                        currentText.Append(desc);
                        currentText.Append(">");
                    }
                    continue;
                }
                CharacterInfo cInfo;
                if (!font.GetCharacterInfo(c, out cInfo, textPrefab.fontSize, textPrefab.fontStyle))
                {
                    Debug.LogWarningFormat("Can not get character info: {0}, {1}", c, font.fontNames);
                }
                float remainRowWidth = rowWidth - lastRowWidth;
                // A row that is exactly full is treated as a new empty row rather than leaving no
                // room at all.
                if (Mathf.Approximately(remainRowWidth, 0))
                {
                    remainRowWidth = rowWidth;
                    lastRowWidth = 0;
                }

                //如果超出边界需要换行
                if (textWidth + cInfo.advance >= remainRowWidth)
                {
                    if (!string.IsNullOrEmpty(color))
                    {
                        currentText.Append("</");
                        currentText.Append(color);
                        currentText.Append(">");
                    }
                    AddTextObject(currentText.ToString(), textWidth);
                    // UpdateRowLastWidth has just accounted for this piece, but the next piece
                    // goes onto a new row, so the count restarts at zero.
                    lastRowWidth = 0;
                    currentText = new StringBuilder();
                    textWidth = 0;
                    if (!string.IsNullOrEmpty(desc))
                    {
                        currentText.Append("<");
                        currentText.Append(desc);
                        currentText.Append(">");
                    }
                }
                currentText.Append(c);
                textWidth += cInfo.advance;
            }
            //处理剩余的文本内容
            if (currentText.Length > 0)
            {
                AddTextObject(currentText.ToString(), textWidth);
            }
        }

        /// <summary>
        /// The object's width is the larger of its RectTransform width and its first child Text's
        /// measured width plus 10. Only objects with a positive width are counted on the row and
        /// tracked for Clear.
        /// </summary>
        public void AddObject(GameObject go)
        {
            if (rectTransform == null)
                rectTransform = GetComponent<RectTransform>();
            if (flowLayout == null)
                flowLayout = GetComponent<FlowLayoutGroup2>();
            go.transform.SetParent(flowLayout.transform, false);
            var goRt = go.gameObject.GetComponent<RectTransform>();
            float width = goRt.sizeDelta.x;

            var text = go.GetComponentInChildren<Text>();
            if (null != text)
            {
                float w = GetTextBtnWidth(text, 10f);
                width = Mathf.Max(width, w);
            }

            if (width > 0)
            {
                UpdateRowLastWidth(width);

                childrens.Add(go);
            }
        }

        /// <summary>
        /// Adds an empty element whose preferred width is the rest of the layout's current row.
        /// Nothing else fits after it, so the following content wraps. 0.001 is taken off so the
        /// spacer itself still fits on that row, and the result never goes below zero.
        /// </summary>
        public void AddNewLine()
        {
            if (rectTransform == null)
                rectTransform = GetComponent<RectTransform>();
            if (flowLayout == null)
                flowLayout = GetComponent<FlowLayoutGroup2>();

            float rowWidth = flowLayout.WorkingRowWidth;
            float lastRowW = flowLayout.LastRowWidth;

            float remainRowWidth = rowWidth - lastRowW - 0.001f;
            remainRowWidth = Mathf.Max(remainRowWidth, 0);

            var go = PopPool("RichTextNewLine");
            if (null == go)
                go = new GameObject("RichTextNewLine", typeof(RectTransform));
            var lpText = go.GetOrAddComponent<LayoutElement>();
            lpText.preferredWidth = remainRowWidth;
            go.transform.SetParent(flowLayout.transform, false);
            childrens.Add(go);
        }

        /// <summary>
        /// Pieces that are empty or have no width produce no object.
        /// </summary>
        private void AddTextObject(string text, float width)
        {
            if (string.IsNullOrEmpty(text) || width <= 0)
            {
                return;
            }

            var go = PopPool("RichTextItem");
            Text cuText = null;
            if (null != go)
            {
                cuText = go.GetComponent<Text>();
            }
            if (null == cuText)
            {
                cuText = GameObject.Instantiate<Text>(textPrefab, this.transform, false);
                cuText.name = "RichTextItem";
                go = cuText.gameObject;
            }
            else
            {
                //根据模板初始化参数
                cuText.rectTransform.sizeDelta = textPrefab.rectTransform.sizeDelta;
                cuText.fontSize = textPrefab.fontSize;
                cuText.alignment = textPrefab.alignment;
                cuText.font = textPrefab.font;
            }
            cuText.text = text;
            //不溢出
            cuText.horizontalOverflow = HorizontalWrapMode.Overflow;
            cuText.verticalOverflow = VerticalWrapMode.Overflow;

            cuText.transform.SetParent(flowLayout.transform, false);
            childrens.Add(go);

            UpdateRowLastWidth(width);
        }

        /// <summary>
        /// Sums character advances, skipping anything between '&lt;' and '&gt;', and starts from
        /// off_x so the caller can add padding.
        /// </summary>
        private float GetTextBtnWidth(Text textPre, float off_x = 0.0f)
        {
            var font = textPre.font;
            var bottom_text = textPre.text;
            font.RequestCharactersInTexture(bottom_text, textPre.fontSize, textPre.fontStyle);//生成所需文字字符
            float width = off_x;
            for (int i = 0; i < bottom_text.Length; ++i)
            {
                char c = bottom_text[i];
                //解析富文本参数
                if (c == '<' && bottom_text.IndexOf('>', i + 1) >= 0)
                {
                    if (i + 1 < bottom_text.Length && bottom_text[i + 1] != '/') //解析富文本颜色参数
                    {
                        var index = bottom_text.IndexOf('>', i + 1);
                        i = index;
                        continue;
                    }
                    else if (i + 1 < bottom_text.Length && bottom_text[i + 1] == '/')
                    {//解析富文本反选颜色参数
                        var index = bottom_text.IndexOf('>', i + 1);
                        i = index;
                        continue;
                    }
                }

                CharacterInfo cInfo;
                if (!font.GetCharacterInfo(c, out cInfo, textPre.fontSize, textPre.fontStyle))
                {
                    Debug.LogWarningFormat("Can not get character info: {0}, {1}", c, font.fontNames);
                }
                //计算所需宽度
                width += cInfo.advance;
            }
            return width;
        }

        /// <summary>
        /// Adds the item and the layout's horizontal spacing to the row. If the total goes past the
        /// row width, the item has wrapped and now starts a new row. Example: row 100, used 80,
        /// item 30, spacing 5 gives 115, so the row count becomes 30.
        /// </summary>
        void UpdateRowLastWidth(float width)
        {
            if (flowLayout)
            {
                lastRowWidth += width + flowLayout.Spacing.x;
                if (lastRowWidth > flowLayout.WorkingRowWidth)
                {
                    lastRowWidth = width;
                }
            }
        }

        void UpdateLayout()
        {
            if (flowLayout)
            {
            }
        }
    }
}

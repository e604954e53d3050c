using System.Collections.Generic;
using System.Text.RegularExpressions;
using LuaInterface;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// 支持图文混排（下划线、表情）
/// 添加按钮点击功能
/// </summary>
public class EmojiText : Text, IPointerClickHandler, IPointerDownHandler, IPointerUpHandler
{
    static readonly string no_breaking_space = "\u00A0";
    static readonly string emojiMask = "\\[[0-9a-zA-Z]+\\]";
    static readonly string underLineMask = "<line>(.*?)</line>";
    static readonly string buttonMask = "<button><([0-9]+)>(.*?)</button>";

    static readonly string emojiStr = "<size={0}>{1}</size>";

    struct EmojiInfo
    {
        public float x;
        public float y;
        public float size_x;
        public float size_y;
        public bool isBig;
    }

    static Dictionary<string, EmojiInfo> EmojiLookup;

    public enum LineMode
    {
        /// <summary>
        /// 贴顶部
        /// </summary>
        Top,

        /// <summary>
        /// 居中
        /// </summary>
        Middle,

        /// <summary>
        /// 贴底部
        /// </summary>
        Under
    }
    public static bool drawRect = false;
    [SerializeField]
    private LineMode _lineMode = LineMode.Under;

    [SerializeField]
    private float _lineScale = 0.5f;

    /// <summary>
    /// 单行实际宽度
    /// </summary>
    [SerializeField]
    private float _workingRowWidth = 0;
    /// <summary>
    /// 单行最小宽度
    /// </summary>
    [SerializeField]
    private float _minRowWidth = 0;
    /// <summary>
    /// 线偏移
    /// </summary>
    [SerializeField]
    private float _lineOffset = 0;

    [SerializeField]
    private float _iconScale = 1;

    [SerializeField]
    private float _bigIconScale = 1;

    [SerializeField]
    private Vector2 _buttonScale = Vector2.one;

    [SerializeField]
    private bool _autoPadding = false;

    [SerializeField]
    private Vector2 _padding = Vector2.zero;


    private string emojiText;

    private string originalText;

    private readonly UIVertex[] m_TempVerts = new UIVertex[4];

    Vector3 tempVector3 = new Vector3();
    Vector2 tempVector2 = new Vector2();

    private Dictionary<int, EmojiInfo> emojiDic = new Dictionary<int, EmojiInfo>();
    private Dictionary<int, int> lineDic = new Dictionary<int, int>();
    private Dictionary<int, int> buttonDic = new Dictionary<int, int>();

    private Dictionary<int, List<Rect>> buttonRects = new Dictionary<int, List<Rect>>();

    private List<Rect> lineRectDir = new List<Rect>();
     

    private Dictionary<int, System.Action<float, float>> callBackDir = new Dictionary<int, System.Action<float, float>>();

    Dictionary<int, int> emojiDir=new Dictionary<int, int>();

    private Dictionary<int, int> lineDir = new Dictionary<int, int>();
    private Dictionary<int, int> buttonDir = new Dictionary<int, int>();

    public override float preferredWidth
    {
        get
        {

            var preferredWidth = cachedTextGeneratorForLayout.GetPreferredWidth(emojiText, GetGenerationSettings(rectTransform.rect.size)) / pixelsPerUnit;
            return preferredWidth;
        }
    }

    public override float preferredHeight
    {
        get
        {
            return cachedTextGeneratorForLayout.GetPreferredHeight(emojiText, GetGenerationSettings(rectTransform.rect.size)) / pixelsPerUnit;
        }
    }

    public LineMode lineMode
    {
        get
        {
            return _lineMode;
        }
        set
        {
            if(_lineMode != value)
            {
                _lineMode = value;
                SetVerticesDirty();
            }
        }
    }

    public float lineScale {
        get {
            return _lineScale;
        }
        set {
            if (_lineScale != value) {
                _lineScale = value;
                SetVerticesDirty();
            }
        }
    }

    public float lineOffset {
        get {
            return _lineOffset;
        }
        set {
            if (_lineOffset != value) {
                _lineOffset = value;
                SetVerticesDirty();
            }
        }
    }

    public float IconScale
    {
        get
        {
            return _iconScale;
        }
        set
        {
            if(_iconScale != value)
            {
                _iconScale = Mathf.Max(value, 0);
                originalText = null;
                ParseText();
                CalculateRect();
                SetVerticesDirty();
            }
        }
    }
    public float BigIconScale
    {
        get
        {
            return _bigIconScale;
        }
        set
        {
            if (_bigIconScale != value)
            {
                _bigIconScale = Mathf.Max(value, 0);
                originalText = null;
                ParseText();
                CalculateRect();
                SetVerticesDirty();
            }
        }
    }
    public Vector2 ButtonScale {
        get {
            return _buttonScale;
        }
        set {
            _buttonScale = value;
        }

    }

    public Vector2 Padding {
        get {
            return _padding;
        }
        set {
            if (value != _padding) {                
                _padding = value;
                CalculateRect();
            }
        }
        
    }

    public bool AutoPadding {
        get {
            return _autoPadding;
        }
        set {
            if (value != _autoPadding) {
                _autoPadding = value;
                CalculateRect();
            }
        }
    }

    public static void BuildEmojiLookUp(string emojiContent) {
        if (EmojiLookup != null) {
            EmojiLookup.Clear();
        }
        else {
            EmojiLookup = new Dictionary<string, EmojiInfo>();
        }

        var lines = emojiContent.Split(new char[] { '\n' });
        for (int i = 1; i < lines.Length; i++) {
            if (!string.IsNullOrEmpty(lines[i]))
            {
                var strs = lines[i].Split(new char[] { '\t' });
                EmojiInfo info;
                info.x = float.Parse(strs[3], System.Globalization.CultureInfo.InvariantCulture);
                info.y = float.Parse(strs[4], System.Globalization.CultureInfo.InvariantCulture);
                info.size_x = float.Parse(strs[5], System.Globalization.CultureInfo.InvariantCulture);
                info.size_y = float.Parse(strs[6], System.Globalization.CultureInfo.InvariantCulture);
                info.isBig = int.Parse(strs[7]) == 1;
                EmojiLookup.Add(strs[1], info);
            }
        }
    }

    public override string text {
        get {
            return m_Text;
        }
        set {
            if (string.IsNullOrEmpty(value)) {
                m_Text = "";
                ParseText();
                CalculateRect();
                SetVerticesDirty();
            }
            else {
                if (m_Text != value) {
                    m_Text = value;
                    ParseText();
                    CalculateRect();
                    SetVerticesDirty();
                    SetLayoutDirty();
                }
            }
        }
    }

    public float workingRowWidth {
        get {
            return _workingRowWidth;
        }
    }

    public float minRowWidth {
        get {
            return _minRowWidth;
        }
    }

    public void Clear()
    {
        originalText = "";
        m_Text = "";
        emojiText = "";
        foreach (var list in buttonRects.Values)
        {
            list.Clear();
        }
        buttonRects.Clear();
        emojiDic.Clear();
        lineDic.Clear();
        buttonDic.Clear();
        callBackDir.Clear();

        emojiDir.Clear();
        lineDir.Clear();
        buttonDir.Clear();
    }

    #region 事件处理
    public void AddClickListener(System.Action<float, float> action, int index)
    {
        callBackDir[index] = action;
    }    

    public void RemoveClickListener(int index)
    {
        if (callBackDir.ContainsKey(index))
        {
            callBackDir.Remove(index);
        }
    }
    #endregion

    [LuaInterface.NoToLua]
    public int[] GetEmojiIndex()
    {
        int[] indexs = new int[emojiDic.Keys.Count];
        var itor = emojiDic.Keys.GetEnumerator();
        int n = 0;
        while (itor.MoveNext())
        {
            var k = itor.Current;
            indexs[n] = k;
            ++n;
        }
        return indexs;
    }

    #region override
    protected override void Awake()
    {
        base.Awake();

        ParseText();
        CalculateRect();
    }

    protected override void OnEnable()
    {
        base.OnEnable();
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        Clear();
    }

    private void CalculateRect() {
        float paddingX = Padding.x;
        float paddingY = Padding.y;
        //检查表情Rect高位是否增高。如果是，paddingY增高一样的px
        if (_autoPadding && emojiDic.Count <= 0) {
            font.RequestCharactersInTexture("￥", fontSize, fontStyle);
            CharacterInfo characterInfo;
            if (font.GetCharacterInfo('￥', out characterInfo, fontSize, fontStyle)) {
                int smallFont = Mathf.FloorToInt(fontSize * _iconScale);
                font.RequestCharactersInTexture("￥", smallFont, fontStyle);
                CharacterInfo emojiInfo;
                if (font.GetCharacterInfo('￥', out emojiInfo, smallFont, fontStyle)) {
                    float dy = emojiInfo.glyphHeight - characterInfo.glyphHeight;
                    paddingY = System.Math.Max(paddingY, dy);
                }
            }
        }

        var adjust = false;
        var rect = rectTransform.rect.size;
        var preferredWidth = cachedTextGeneratorForLayout.GetPreferredWidth(emojiText, GetGenerationSettings(rect)) / pixelsPerUnit;
        preferredWidth = Mathf.Clamp(preferredWidth, _minRowWidth, _workingRowWidth);

        if (rect.x != preferredWidth + paddingX) {
            rect.x = preferredWidth + paddingX;
            adjust = true;
        }

        var preferredHeight = cachedTextGeneratorForLayout.GetPreferredHeight(emojiText, GetGenerationSettings(rect)) / pixelsPerUnit;
        if (rect.y != preferredHeight + paddingY) {
            rect.y = preferredHeight + paddingY;
            adjust = true;
        }

        if (adjust) {
            rectTransform.sizeDelta = rect;
        }
    }
    #endregion

    #region 正则解析
    private void ParseText()
    {
        //按钮按下和松开需要判断
        foreach (var list in buttonRects.Values)
        {
            list.Clear();
        }
        buttonRects.Clear();
       

        if (!supportRichText || EmojiLookup == null || originalText == m_Text)
        {
            if (originalText != m_Text)
            {
                emojiText = m_Text;
                emojiDic.Clear();
                lineDic.Clear();
                buttonDic.Clear();
            }
            return;
        }

        emojiDic.Clear();
        lineDic.Clear();
        buttonDic.Clear();

        originalText = m_Text;
        emojiText = m_Text.Replace(" ", no_breaking_space);
        if(_iconScale!=1 || _bigIconScale != 1)
        {
            var mc = Regex.Matches(emojiText, emojiMask);
            for (int i = 0; i < mc.Count; i++)
            {
                //表情匹配
                var m = mc[i];
                EmojiInfo info;
                if (EmojiLookup.TryGetValue(m.Value, out info))
                {
                    int fSize;
                    if (info.isBig)
                    {
                        fSize = Mathf.FloorToInt(this.fontSize * _bigIconScale);
                    }
                    else
                    {
                        fSize = Mathf.FloorToInt(this.fontSize * _iconScale);
                    }
                    emojiText = emojiText.Replace(m.Value, string.Format(emojiStr, fSize, m.Value));
                }
            }
        }
        //预解析
        emojiDir.Clear();
        lineDir.Clear();
        buttonDir.Clear();
        var em = Regex.Matches(emojiText, emojiMask);
        for (int i = 0; i < em.Count; i++)
        {
            var m = em[i];
            if (EmojiLookup.ContainsKey(m.Value))
            {
                emojiDir.Add(m.Index, i);
            }
        }
        var lm = Regex.Matches(emojiText, underLineMask);
        for (int i = 0; i < lm.Count; i++)
        {
            var m = lm[i];
            lineDir.Add(m.Index, i);
        }
        /*
        按钮格式 <button><xx>内容</button> 其中xx为四位整数 0-9999
        0~999为纯按钮 1000~9999为带线按钮
        */
        var bm = Regex.Matches(emojiText, buttonMask);
        for (int i = 0; i < bm.Count; i++)
        {
            var m = bm[i];
            buttonDir.Add(m.Index, i);
        }

       int replaceValue = 0;
             

        for(int i = 0, l = emojiText.Length; i < l; i++)
        {
            
            if (emojiDir.ContainsKey(i))
            {              
                EmojiInfo info;
                var m = em[emojiDir[i]];
                if (EmojiLookup.TryGetValue(m.Value, out info))
                {
                    emojiDic.Add(m.Index - replaceValue, info);
                    emojiText = emojiText.Remove(m.Index - replaceValue, m.Length).Insert(m.Index - replaceValue, "￥");
                    replaceValue += m.Length-1;
                }
                i += m.Value.Length - 1;
            }
            else if (lineDir.ContainsKey(i))
            {
                var m = lm[lineDir[i]];
                var val = m.Groups[1].Value;
                for (int j = 0; j < val.Length; j++)
                {
                    lineDic.Add(m.Index - replaceValue + j, lineDir[i]);
                }
                emojiText = emojiText.Remove(m.Index - replaceValue, m.Length).Insert(m.Index - replaceValue, val);
                replaceValue += m.Value.Length - val.Length;
                i += m.Value.Length - 1;

            }
            else if (buttonDir.ContainsKey(i))
            {
                //按钮
                Match m = bm[buttonDir[i]];
                //Group[1] 是button的index
                int index = int.Parse(m.Groups[1].Value);
                //Group[2] 按钮包裹内容
                var val = m.Groups[2].Value;
                int groupIndex = m.Groups[2].Index - m.Index;
                //替换掉按钮内含的表情
                for (int j = 0; j < val.Length; j++)
                {
                    int dirIndex = m.Groups[2].Index + j;                    
                    if (emojiDir.ContainsKey(dirIndex))
                    {
                        EmojiInfo info;
                        var emojiMatch = em[emojiDir[dirIndex]];
                        if (EmojiLookup.TryGetValue(emojiMatch.Value, out info))
                        {
                            emojiDic.Add(emojiMatch.Index - replaceValue - groupIndex, info);
                            groupIndex += emojiMatch.Length - 1;
                            val = val.Replace(emojiMatch.Value, "￥");
                        }
                    }
                }

                for (int j = 0; j < val.Length; j++)
                {//val=content
                    int indx =m.Index - replaceValue + j;
                    buttonDic.Add(indx, index);
                    //不是表情的非按钮（此处同时包含白色下划线）
                    if (!emojiDic.ContainsKey(indx) && index >= 1000)
                    {
                        lineDic.Add(indx, index+lineDir.Count);
                    }
                }
                emojiText = emojiText.Remove(m.Index - replaceValue, m.Length).Insert(m.Index - replaceValue, val);
                replaceValue += m.Value.Length - val.Length;
                i += m.Value.Length - 1;
            }
        }
        
    }
    /// <summary>
    /// 添加按钮的东西
    /// </summary>
    void AddButtonRect(int buttonIndex, Vector3 topLeft, Vector3 bottomRight, int charIndex) {
        if (bottomRight.x - topLeft.x <= 0)
            return;
        var factor = 1 / pixelsPerUnit;
        topLeft *= factor;
        bottomRight *= factor;
        Rect rect = new Rect(topLeft.x, topLeft.y, bottomRight.x - topLeft.x, topLeft.y - bottomRight.y);

        List<Rect> rs;
        if (!buttonRects.TryGetValue(buttonIndex, out rs))
        {
            rs = new List<Rect>();
            buttonRects.Add(buttonIndex, rs);
        }

        if (rs.Count <= 0) {
            rs.Add(rect);
        }
        else {
            var lastRect = rs[rs.Count - 1];
            if (!IsSameLine(charIndex, charIndex - 1))
                rs.Add(rect);
            else {
                lastRect.width = rect.x - lastRect.x + rect.width;
                if (rect.height > lastRect.height) {
                    lastRect.height = rect.height;
                    lastRect.y = rect.y;
                }
                rs[rs.Count - 1] = lastRect;
            }
        }
    }

    bool IsClickButton(Vector2 pressPosition, out int index)
    {
        index = -1;
        if (null == canvas || null == canvas.worldCamera)
            return false;

        RectTransformUtility.ScreenPointToLocalPointInRectangle(rectTransform, pressPosition, canvas.worldCamera, out pressPosition);
        foreach (var rs in buttonRects)
        {
            index = rs.Key;
            var rects = buttonRects[index];
            for (int i = 0; i < rects.Count; i++) {
                var rect = rects[i];
                var pressX = pressPosition.x;
                var pressY = pressPosition.y;
                var newWidth = rect.width * (ButtonScale.x - 1);
                var newHeight = rect.height * (ButtonScale.y - 1);

                float xOffset = pressX - rect.x + newWidth / 2;
                float yOffset = pressY - rect.y - newHeight / 2;
                if (xOffset >= 0f && xOffset <= rect.width + newWidth && yOffset <= 0f && -yOffset <= rect.height + newHeight)
                {
                    return true;
                }
            }
            
        }

        return false;
    }
    void OnClick(PointerEventData eventData)
    {
        var pressPosition = eventData.pressPosition;
        int index;
        if (IsClickButton(pressPosition, out index))
        {
            ButtonClick(index, pressPosition);
        }
    }

    private void ButtonClick(int index, Vector2 pressPosition)
    {
        System.Action<float, float> callback;
        if (callBackDir.TryGetValue(index, out callback) && null != callback)
        {
            try
            {
                callback(pressPosition.x, pressPosition.y);
            }
            catch (System.Exception e)
            {
                Debug.LogError(e.Message);
            }
        }
    }

 

    /// <summary>
    /// 创建一条线
    /// </summary>
    void CreateLine(List<Rect> list, VertexHelper toFill, Color color) {
        if (list.Count <= 0)
            return;

        Rect lineRect = list[0];
        Vector2 position = lineRect.position;
        float width = lineRect.width;
        float maxHeight = lineRect.height;
        for (int i = 1; i < list.Count; i++) {
            lineRect = list[i];           
            width = lineRect.position.x - position.x + lineRect.width;
            if (lineRect.height > maxHeight) {
                maxHeight = Mathf.Max(lineRect.height, maxHeight);
                position.y = lineRect.y;
            }           
        }

        var factor = 1 / pixelsPerUnit;
        font.RequestCharactersInTexture("_", fontSize, fontStyle);
        CharacterInfo chara;
        if (font.GetCharacterInfo('_', out chara, fontSize, fontStyle)) {
            float yOffset = 0;
            if (lineMode == LineMode.Under) {
                yOffset = -maxHeight;
            }
            else if (lineMode == LineMode.Middle) {
                yOffset = -maxHeight / 2;
            }

            var height = chara.glyphHeight * _lineScale;
            float x = position.x, y = position.y + yOffset + _lineOffset;
            float z = m_TempVerts[0].position.z;

            m_TempVerts[0].position = new Vector3(x, y, z);
            m_TempVerts[1].position = new Vector3(x + width, y, z);
            m_TempVerts[2].position = new Vector3(x + width, y - height, z);
            m_TempVerts[3].position = new Vector3(x, y - height, z);
            for (int i = 0; i < 4; i++) {
                m_TempVerts[i].position *= factor;
                m_TempVerts[i].color = color;
            }

            m_TempVerts[0].uv0 = Vector2.zero;
            m_TempVerts[1].uv0 = Vector2.zero;
            m_TempVerts[2].uv0 = Vector2.zero;
            m_TempVerts[3].uv0 = Vector2.zero;

            toFill.AddUIVertexQuad(m_TempVerts);
        }
    }

    /// <summary>
    /// 计算下划线的位置
    /// </summary>
    protected override void OnPopulateMesh(VertexHelper toFill)
    {
        if (font == null) {
            return;
        }

        buttonRects.Clear();
        lineRectDir.Clear();

        // We don't care if we the font Texture changes while we are doing our Update.
        // The end result of cachedTextGenerator will be valid for this instance.
        // Otherwise we can get issues like Case 619238.
        m_DisableFontTextureRebuiltCallback = true;

        var rect = rectTransform.rect.size;
        var setting = GetGenerationSettings(rect);        
        cachedTextGenerator.Populate(emojiText, setting);

        Rect r = rectTransform.rect;
        Vector2 anchorPostionOffset = UnityEngine.UI.Text.GetTextAnchorPivot(alignment);
        Vector2 localPoint = Vector2.zero;
        localPoint.x = Mathf.Lerp(r.xMin, r.xMax, anchorPostionOffset.x);
        localPoint.y = Mathf.Lerp(r.yMin, r.yMax, anchorPostionOffset.y);

        Vector2 localOffset = PixelAdjustPoint(localPoint) - localPoint;
        var verts = ListPool<UIVertex>.Get();
        cachedTextGenerator.GetVertices(verts);
        var unitsPerPixel = 1 / pixelsPerUnit;
        //去掉最后四位(ppu大于1时，会引起^-^\2e乱码)
        int last = verts.Count - 4;
        if (localOffset != Vector2.zero)
        {
            Vector3 pixelOffset = localOffset * pixelsPerUnit;
            for (int i = 0; i < verts.Count; i++)
            {
                var v = verts[i];
                v.position += pixelOffset;
                verts[i] = v;
            }
        }
        toFill.Clear();

        var curLineStartPos = Vector2.zero;
        var takeLineColor = true;
        //初始颜色
        Color lineColor = Color.white;
        float lineMaxHeight = 0;

        int lineIndex = 0;
        Vector3 pos = Vector3.zero;

        for (int i = 0; i < last; i++)
        {
            //是否是表情文本
            EmojiInfo info;
            int index = i / 4;
            if (emojiDic.TryGetValue(index, out info))
            {
                m_TempVerts[3] = verts[i];//1
                m_TempVerts[2] = verts[i + 1];//2
                m_TempVerts[1] = verts[i + 2];//3
                m_TempVerts[0] = verts[i + 3];//4

                m_TempVerts[0].position *= unitsPerPixel;
                m_TempVerts[1].position *= unitsPerPixel;
                m_TempVerts[2].position *= unitsPerPixel;
                m_TempVerts[3].position *= unitsPerPixel;

                var border = info.size_x / 32f / 2;
                tempVector2.x = info.x + border;
                tempVector2.y = info.y + border;
                m_TempVerts[0].uv1 = tempVector2;
                tempVector2.x = info.x - border + info.size_x;
                tempVector2.y = info.y + border;
                m_TempVerts[1].uv1 = tempVector2;
                tempVector2.x = info.x - border + info.size_x;
                tempVector2.y = info.y - border + info.size_y;
                m_TempVerts[2].uv1 = tempVector2;
                tempVector2.x = info.x + border;
                tempVector2.y = info.y - border + info.size_y;
                m_TempVerts[3].uv1 = tempVector2;
                toFill.AddUIVertexQuad(m_TempVerts);

                if (buttonDic.ContainsKey(index))
                {
                    //属于按钮的表情，扩充按钮的范围
                    var key = buttonDic[index];
                    AddButtonRect(key, verts[i].position, verts[i + 2].position, index);
                }
#if UNITY_5_3_AND_NEWER || UNITY_5_3_OR_NEWER
                //跳过剩下三个顶点
                i+=3;
#endif
            }
            else
            {
                var idx = i & 3;                   
                var vert = verts[i];
                //不知道是否有必要。。。
                if (idx == 0)
                {
                    pos = vert.position;
                }
                else if (pos == vert.position)
                {
                    continue;
                }
                m_TempVerts[idx] = verts[i];
                m_TempVerts[idx].position *= unitsPerPixel;                      

                if (idx == 3)
                {
                    toFill.AddUIVertexQuad(m_TempVerts);

                    if (buttonDic.ContainsKey(index))
                    {
                        //属于按钮的，扩充按钮的范围                            
                        AddButtonRect(buttonDic[index], verts[i - 3].position, verts[i - 1].position, index);
                    }

                    //记录下划线
                    if (lineDic.ContainsKey(index))
                    {
                        //rect的宽高
                        lineIndex = lineDic[index];
                        var h = verts[i - 2].position.y - verts[i - 1].position.y;
                        var w = verts[i - 2].position.x - verts[i - 3].position.x;
                        if (lineRectDir.Count <= 0)
                        {
                            lineMaxHeight = h;
                            curLineStartPos = verts[i - 3].position;
                            if (takeLineColor) {
                                lineColor = verts[i - 3].color;
                                takeLineColor = false;
                            }
                        }
                        else if (!IsSameLine(index, index - 1))
                        {//换行
                            CreateLine(lineRectDir, toFill, lineColor);
                            lineRectDir.Clear();
                            lineMaxHeight = h;
                            curLineStartPos = verts[i - 3].position;
                        }
                        else if (h > lineMaxHeight)
                        {
                            lineMaxHeight = h;
                            curLineStartPos = verts[i - 3].position;
                        }

                        lineRectDir.Add(new Rect(verts[i - 3].position.x, verts[i - 3].position.y, w, h));

                        if (!lineDic.ContainsKey(index + 1) || lineDic[index + 1] != lineIndex)
                        {
                            CreateLine(lineRectDir, toFill, lineColor);
                            lineRectDir.Clear();
                            takeLineColor = true;
                        }
                    }
                }
            }
        }

        ListPool<UIVertex>.Release(verts);
        m_DisableFontTextureRebuiltCallback = false;
    }

    bool IsSameLine(int charIndexA, int charIndexB) {
        var lineInfos = cachedTextGenerator.lines;
        if (lineInfos.Count <= 1) {
            return true;
        }
        bool isInBlockA;
        bool isInBlockB = true;
        for (int i = 1; i < lineInfos.Count; i++) {
            isInBlockA = charIndexA >= lineInfos[i].startCharIdx;
            isInBlockB = charIndexB >= lineInfos[i].startCharIdx;

            if (isInBlockA != isInBlockB) {
                //换行,有不同
                return false;
            }
            if (!isInBlockA) {
                //没有换行
                return true;
            }
        }
        //文字最后或含有换行符
        return true;
    }

    [LuaInterface.NoToLua]
    public override bool Raycast(Vector2 sp, Camera eventCamera)
    {
        bool isColider = base.Raycast(sp, eventCamera);
        if (isColider)
        {
            int index;
            return IsClickButton(sp, out index);
        }
        return false;
    }

    [LuaInterface.NoToLua]
    public virtual void OnPointerClick(PointerEventData eventData) {
        if (eventData.button != PointerEventData.InputButton.Left)
            return;
        OnClick(eventData);
    }

    [LuaInterface.NoToLua]
    public virtual void OnPointerDown(PointerEventData eventData) {
    }

    [LuaInterface.NoToLua]
    public virtual void OnPointerUp(PointerEventData eventData) {
    }

    #endregion
}

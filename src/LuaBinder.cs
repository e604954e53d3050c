/*
 * Declares private static LuaCSFunction slots on the static LuaBinder class, one per
 * script-callable function. None has an initializer, so every slot starts as null. Because they
 * are static, each slot holds a single value shared by every caller. Because the class is partial,
 * any other declaration of LuaBinder can read and assign these private fields. Nothing here
 * assigns or invokes them, so a slot must be checked or known to be set before it is handed to the
 * Lua state.
 */
using LuaInterface;

public static partial class LuaBinder
{
    /// <summary>
    /// In ToLua a LuaCSFunction receives the raw Lua state pointer and returns how many values it
    /// pushed onto the Lua stack, so each slot here holds exactly one such delegate or null.
    /// </summary>
    static LuaCSFunction _Job;
    static LuaCSFunction _Ctor;
    static LuaCSFunction _Run;
    static LuaCSFunction _RunJobCallBackString;
    static LuaCSFunction _WaitAllJobCallBackStringList;
    static LuaCSFunction _CompletedJobCallBackString;
    static LuaCSFunction _counterUp;
    static LuaCSFunction _counterUpDelay;
    static LuaCSFunction _getCounter;
    static LuaCSFunction _reset;
    static LuaCSFunction _pushCounter;
    static LuaCSFunction _popCounter;
    static LuaCSFunction _GetTable;
    static LuaCSFunction _TryGetTable;
    static LuaCSFunction _Destroy;
    /// <summary>
    /// _DestoryItem is spelled as it stands and is a field separate from _Destroy, so code that
    /// uses it must match this exact spelling.
    /// </summary>
    static LuaCSFunction _DestoryItem;
    static LuaCSFunction _GetId;
    static LuaCSFunction _GetIntId;
    /// <summary>
    /// A bare name followed by a suffixed name, as with _SetVisible and _SetVisibleId, gives two
    /// independent fields, and setting one leaves the other null.
    /// </summary>
    static LuaCSFunction _SetVisible;
    static LuaCSFunction _SetVisibleId;
    static LuaCSFunction _SetColor;
    static LuaCSFunction _SetColorColor;
    static LuaCSFunction _SetMaterial;
    static LuaCSFunction _SetMaterialMaterial;
    static LuaCSFunction _SetRenderer;
    static LuaCSFunction _SetText;
    static LuaCSFunction _SetTextStringString;
    static LuaCSFunction _SetSprite;
    static LuaCSFunction _SetSpriteSpriteString;
    static LuaCSFunction _SetImage;
    static LuaCSFunction _GetText;
    static LuaCSFunction _GetTextString;
    static LuaCSFunction _SetInteractable;
    static LuaCSFunction _SetInteractableBool;
    static LuaCSFunction _ReLoadImage;
    static LuaCSFunction _ReLoadImageString;
    static LuaCSFunction _SetLoadIcon;
    static LuaCSFunction _SetLoadItemIcon;
    static LuaCSFunction _SetLoadItemIconInt32String;
    static LuaCSFunction _ReLoadItemIcon;
    static LuaCSFunction _ReLoadItemIconInt32;
    static LuaCSFunction _LoadHead;
    static LuaCSFunction _LoadHeadRaw;
    static LuaCSFunction _GetHeadIconCache;
    static LuaCSFunction _GetHeadIconCacheHeadInfo;
    static LuaCSFunction _LoadIcon;
    static LuaCSFunction _LoadSprite;
    static LuaCSFunction _LoadStr;
    static LuaCSFunction _SetLocalStr;
    static LuaCSFunction _LoadJson;
    static LuaCSFunction _LoadPrefab;
    static LuaCSFunction _InitServeList;
    static LuaCSFunction _FillServeList;
    static LuaCSFunction _SetUnityObject;
    static LuaCSFunction _SetPos;
    static LuaCSFunction _SetPosition;
    static LuaCSFunction _GetPosition;
    static LuaCSFunction _GetRoleByIdRoleOrder;
    static LuaCSFunction _UpdateRoleSimpleSkeleton;
    static LuaCSFunction _HideRole;
    static LuaCSFunction _Dudu;
    static LuaCSFunction _Re;
    static LuaCSFunction _Get;
    static LuaCSFunction _IsNull;
    static LuaCSFunction _GetTop;
    static LuaCSFunction _Join;
    static LuaCSFunction _JoinSequence;
    static LuaCSFunction _JoinCallback;
    static LuaCSFunction _JoinCallbackTweener;
    static LuaCSFunction _JoinCallbackBoolean;
    static LuaCSFunction _JoinArray;
    static LuaCSFunction _Kill;
    static LuaCSFunction _Flush;
    static LuaCSFunction _IsActive;
    static LuaCSFunction _OnStepComplete;
    static LuaCSFunction _OnComplete;
    static LuaCSFunction _ToSecond;
    /// <summary>
    /// _toString and _ToString, declared later, differ only in letter case. C# identifiers are
    /// case-sensitive, so these are two distinct fields.
    /// </summary>
    static LuaCSFunction _toString;
    static LuaCSFunction _Any;
    static LuaCSFunction _AnyPredicateOfT;
    static LuaCSFunction _First;
    static LuaCSFunction _FirstPredicateOfT;
    static LuaCSFunction _Select;
    static LuaCSFunction _Where;
    /// <summary>
    /// The suffix spells out a predicate over KeyValuePair of String and Any, but the field is
    /// still a plain LuaCSFunction, so that type detail lives only in the name.
    /// </summary>
    static LuaCSFunction _WherePredicateOfTKeyValuePairOfStringAny;
    static LuaCSFunction _Equals;
    static LuaCSFunction _EqualsObject;
    static LuaCSFunction _GetHashCode;
    static LuaCSFunction _GetType;
    static LuaCSFunction _CompareTo;
    static LuaCSFunction _CompareToObject;
    static LuaCSFunction _Contains;
    static LuaCSFunction _ContainsT;
    static LuaCSFunction _CopyTo;
    static LuaCSFunction _CopyToTArrayInt32;
    static LuaCSFunction _EndsWith;
    static LuaCSFunction _EndsWithString;
    static LuaCSFunction _EndsWithStringStringComparison;
    /// <summary>
    /// _IndexOf is followed by eight slots whose suffixes list .NET parameter type names, such as
    /// StringInt32Int32StringComparison. Each is its own field, so filling one leaves the rest
    /// null.
    /// </summary>
    static LuaCSFunction _IndexOf;
    static LuaCSFunction _IndexOfChar;
    static LuaCSFunction _IndexOfCharInt32;
    static LuaCSFunction _IndexOfInt32;
    static LuaCSFunction _IndexOfString;
    static LuaCSFunction _IndexOfStringInt32;
    static LuaCSFunction _IndexOfStringInt32Int32;
    static LuaCSFunction _IndexOfStringInt32Int32StringComparison;
    static LuaCSFunction _IndexOfStringStringComparison;
    static LuaCSFunction _IsNullOrEmpty;
    static LuaCSFunction _IsNullOrEmptyString;
    static LuaCSFunction _IsNullOrWhiteSpace;
    static LuaCSFunction _IsNullOrWhiteSpaceString;
    static LuaCSFunction _LastIndexOf;
    static LuaCSFunction _LastIndexOfChar;
    static LuaCSFunction _LastIndexOfCharInt32;
    static LuaCSFunction _LastIndexOfStringInt32;
    static LuaCSFunction _LastIndexOfStringInt32Int32StringComparison;
    static LuaCSFunction _PadLeft;
    static LuaCSFunction _PadLeftInt32;
    static LuaCSFunction _PadLeftInt32Char;
    static LuaCSFunction _PadRight;
    static LuaCSFunction _PadRightInt32;
    static LuaCSFunction _PadRightInt32Char;
    static LuaCSFunction _StartsWith;
    static LuaCSFunction _StartsWithString;
    static LuaCSFunction _StartsWithStringStringComparison;
    static LuaCSFunction _Substring;
    static LuaCSFunction _SubstringInt32;
    static LuaCSFunction _SubstringInt32Int32;
    static LuaCSFunction _ToLower;
    static LuaCSFunction _ToLowerInvariant;
    static LuaCSFunction _ToUpper;
    static LuaCSFunction _ToUpperInvariant;
    static LuaCSFunction _Trim;
    static LuaCSFunction _TrimChar;
    static LuaCSFunction _TrimStart;
    static LuaCSFunction _TrimEnd;
    /// <summary>
    /// _get_length and _get_Length differ only in case and are separate fields, and swapping one
    /// for the other still compiles without error.
    /// </summary>
    static LuaCSFunction _get_length;
    static LuaCSFunction _get_Length;
    static LuaCSFunction _AsReadOnly;
    /// <summary>
    /// The op_ prefix follows the .NET names for overloaded operators. In suffixes such as
    /// Vector3Single or SingleVector3, Single is the .NET name for float, and the order of the type
    /// names differs between slots.
    /// </summary>
    static LuaCSFunction _op_Addition;
    static LuaCSFunction _op_AdditionVector3Single;
    static LuaCSFunction _op_SubtractionVector3Single;
    static LuaCSFunction _op_Division;
    static LuaCSFunction _op_Multiply;
    static LuaCSFunction _op_MultiplySingleVector3;
    static LuaCSFunction _DotVector3Vector3;
    static LuaCSFunction _ToString;
    static LuaCSFunction _ToStringString;
    static LuaCSFunction _LoadScene;
    static LuaCSFunction _Log;
    static LuaCSFunction _LogObject;
    static LuaCSFunction _LogErrorObject;
    static LuaCSFunction _LogWarningObject;
    static LuaCSFunction _GetTimeMS;
    static LuaCSFunction _GetTimeS;
    /// <summary>
    /// This slot is separate from _UpdateRoleSimpleSkeleton declared earlier, and assigning either
    /// one does not affect the other.
    /// </summary>
    static LuaCSFunction _UpdateRoleSimpleSkeletonString;
    static LuaCSFunction _GetAnimName;
    static LuaCSFunction _GetSkeletonDataAssetPath;
    static LuaCSFunction _GetSkinName;
    static LuaCSFunction _IsBackMod;
    static LuaCSFunction _GetAudioClip;
    static LuaCSFunction _Active;
    /// <summary>
    /// _Enter, _EnterName and _EnterNameVideoStr form a chain of ever longer suffixes, each backed
    /// by its own independent field.
    /// </summary>
    static LuaCSFunction _Enter;
    static LuaCSFunction _EnterName;
    static LuaCSFunction _EnterNameVideoStr;
    static LuaCSFunction _EnqueueVideoStr;
    static LuaCSFunction _Exit;
    static LuaCSFunction _StartPlay;
    static LuaCSFunction _StartPlayVideoPlayer;
    static LuaCSFunction _UpdateVideo;
    static LuaCSFunction _Continue;
    /// <summary>
    /// Like every slot above, this is null until some code assigns it.
    /// </summary>
    static LuaCSFunction _OnReset;
}

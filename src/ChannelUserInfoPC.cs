/*
 * Carries one player's zone, role, currency, guild, account and product details for the PC
 * channel, filled through public setters. GetJson turns these details into a single JSON-style
 * object string for code in the same assembly.
 */
using Nirvana;

public class ChannelUserInfoPC
{
    /// <summary>
    /// 区服id
    /// </summary>
    public int ZoneID { get; set; }
    /// <summary>
    /// 区服名称
    /// </summary>
    public string ZoneName { get; set; }
    /// <summary>
    /// 角色id
    /// </summary>
    public int RoleID { get; set; }
    /// <summary>
    /// 角色昵称
    /// </summary>
    public string RoleName { get; set; }
    /// <summary> 
    /// 角色等级
    /// </summary>
    public int RoleLevel { get; set; }
    /// <summary> 
    /// 角色拥有游戏币
    /// </summary>
    public int Currency { get; set; }
    /// <summary> 
    /// 角色拥有钻石数量
    /// </summary>
    public int Diamond { get; set; }
    /// <summary>
    /// 角色VIP等级
    /// </summary>
    public int VIP { get; set; }
    public string GuildName { get; set; }
    /// <summary>
    /// PC渠道的账号标识
    /// </summary>
    public string UserID { get; set; }
    /// <summary>
    /// 创角时间
    /// </summary>
    public long CreateTime { get; set; }
    /// <summary>
    /// 商品名
    /// </summary>
    public string ProductName { get; set; }
    /// <summary>
    /// 详细描述
    /// </summary>
    public string ProductDesc { get; set; }
    /// <summary>
    /// 游戏币兑换人民币比例
    /// </summary>
    public string Ratio { get; set; }
    /// <summary>
    /// 拓展字段
    /// </summary>
    public string paramStr { get; set; }
    /// <summary>
    /// 侠客数量
    /// </summary>
    public string RoleCapability { get; set; }

    /// <summary>
    /// Numbers go in bare and text fields go in double quotes, with CreateTime also quoted.
    /// paramStr is inserted without quotes, so its text must already be valid JSON in that
    /// position. For example, ZoneID 3 and ZoneName S3 give "ZoneID": 3, "ZoneName": "S3".
    /// </summary>
    internal string GetJson()
    {
        return string.Format("{{\"ZoneID\": {0}, \"ZoneName\": \"{1}\", \"RoleID\": {2}, \"RoleName\": \"{3}\", \"RoleLevel\": {4}, \"Currency\": {5}, \"Diamond\": {6}, \"VIP\": {7}, \"GuildName\": \"{8}\", \"UserID\": \"{9}\", \"CreateTime\": \"{10}\",\"ProductName\": \"{11}\", \"ProductDesc\": \"{12}\", \"Ratio\": \"{13}\", \"paramStr\": {14}, \"roleCapability\": \"{15}\"}}",
          ZoneID, ZoneName, RoleID, EscapeJson(RoleName), RoleLevel, Currency, Diamond, VIP, EscapeJson(GuildName), UserID, CreateTime, ProductName, ProductDesc, Ratio, paramStr, RoleCapability);
    }

    private static string EscapeJson(string s)
    {
        if (s == null) return s;
        var sb = new System.Text.StringBuilder(s.Length);
        foreach (char c in s)
        {
            if (c == '"' || c == '\\') sb.Append('\\').Append(c);
            else if (c < ' ') sb.AppendFormat("\\u{0:x4}", (int)c);
            else sb.Append(c);
        }
        return sb.ToString();
    }
}

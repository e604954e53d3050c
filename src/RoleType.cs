/// <summary>
/// Role kinds Man and Woman, with values fixed at 0 and 1.
/// </summary>
public enum RoleType
{
    Man = 0,
    Woman = 1,
}

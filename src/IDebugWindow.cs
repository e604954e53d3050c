using DraneBex.Core;

/// <summary>
/// DebugWindow的一个界面
/// </summary>
public interface IDebugWindow
{
    /// <summary>
    /// 初始化界面的状态
    /// </summary>
    void Init();
    /// <summary>
    /// 销毁界面的状态
    /// </summary>
    void Destroy();

    /// <summary>
    /// 每帧细致执行的  要占用性能的
    /// </summary>
    void Update();
    /// <summary>
    /// 进入当前界面
    /// </summary>
    void OnEnter();
    /// <summary>
    /// 离开当前界面
    /// </summary>
    void OnLeave();
    /// <summary>
    /// 绘制界面内容
    /// </summary>
    void OnDraw();
   
}

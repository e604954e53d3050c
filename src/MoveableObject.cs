/*
 * Moves an actor: its ground position plus an offset (and a fly offset), timed moves and turns with
 * callbacks (1 reached, 0 stopped, 2 blocked), ground fixing on the logic grid (GridFindWay over
 * the logic map's area), flying between heights, water checks and qinggong jumps whose states go
 * Up, Down, OnGround (or Stop).
 */
using System;
using UnityEngine;

public class MoveableObject : MonoBehaviour
{
    private const float Gravity = 9.8f;

    /// <summary>
    /// Shared by every instance: the most a cell may rise above the ground under the current
    /// position for CanStandOn to let a move step onto it.
    /// </summary>
    public static float heightDifference = 1f;

    /// <summary>
    /// Grid and bounds are static, so every actor shares one map; until SetGridFindWay and
    /// SetLogicMap give a non-empty area, ToCell fails, FixToGround returns points unchanged and
    /// CanStandOn accepts every step.
    /// </summary>
    private static GridFindWay gridFindWay;
    private static int logicMinX, logicMinY, logicMaxX, logicMaxY;

    public bool isWalkFree;
    public bool enableQingGong = true;
    public bool checkBuilding;
    public float JumpHorizonSpeed = 5f;
    public float SetFlyHeight;
    public float MinFlyHeight;
    public float MaxFlyHeight = 100f;
    public bool IsFly;
    public bool CheckWater;
    public float WaterHeight;

    /// <summary>
    /// Logical position without offset or flyOffset; Apply derives transform.position from it each
    /// frame, so the code here reads and writes this field, not the transform.
    /// </summary>
    private Vector3 position;
    private Vector3 offset;
    private Vector3 flyOffset;
    private Quaternion rotation = Quaternion.identity;
    private Vector3 rotationOffset;
    private bool keepGroundHeight;

    private Action<int> moveCallback;
    private Action<int> rotateCallback;
    private Action<bool> enterWaterCallback;
    private Action<QingGongState> stateCallback;

    private bool moving;
    private Vector3 moveFrom, moveTo;
    private float moveTime, moveDuration;

    private bool rotating;
    private Quaternion rotateFrom, rotateTo;
    private float rotateTime, rotateDuration;

    private QingGongState state = QingGongState.None;
    private ActorQingGongObject jumpData;
    private Vector3 jumpFrom, jumpTo;
    /// <summary>
    /// One-shot target: the next Jump or JumpFormAir aims at it, and StartJump clears it once a
    /// jump actually starts.
    /// </summary>
    private Vector3? qingGongTarget;
    private float jumpTime, jumpHeightScale = 1f, jumpSpeedScale = 1f;
    /// <summary>
    /// Set per jump; while false, SetState reports only Stop, so a knockup SimpleJump and a
    /// ForceLanding after it stay silent.
    /// </summary>
    private bool jumpReportsState;
    private bool falling;
    private float fallSpeed, horizonSpeed, gravityMultiplier = 1f, drag;

    public bool IsInWater { get; private set; }

    public bool IsOnGround
    {
        get { return state == QingGongState.None || state == QingGongState.OnGround || state == QingGongState.Stop; }
    }

    public static void SetGridFindWay(GridFindWay findWay)
    {
        gridFindWay = findWay;
    }

    /// <summary>
    /// The world area (x from minx to maxx, z from miny to maxy) that the logic grid covers.
    /// </summary>
    public static void SetLogicMap(int minx, int miny, int maxx, int maxy)
    {
        logicMinX = minx;
        logicMinY = miny;
        logicMaxX = maxx;
        logicMaxY = maxy;
    }

    private static bool ToCell(Vector3 pos, out int x, out int y)
    {
        x = y = 0;
        if (gridFindWay == null || logicMaxX <= logicMinX || logicMaxY <= logicMinY)
        {
            return false;
        }

        // Scales the world offset into cells: with x from 0 to 256 over a 512-wide grid, pos.x
        // 10.3 gives floor(20.6) = 20. Points left of or below the area give negative cells.
        x = Mathf.FloorToInt((pos.x - logicMinX) * gridFindWay.Width / (logicMaxX - logicMinX));
        y = Mathf.FloorToInt((pos.z - logicMinY) * gridFindWay.Height / (logicMaxY - logicMinY));
        return true;
    }

    private void Awake()
    {
        // Starts from the transform so the first Apply does not move the object to the origin.
        position = transform.position;
        rotation = transform.rotation;
    }

    public void Reset()
    {
        // Drops any move, turn, jump or fall without calling back, and clears all callbacks;
        // keepGroundHeight, IsInWater and the jump and fall settings are kept.
        moving = rotating = falling = false;
        jumpData = null;
        qingGongTarget = null;
        state = QingGongState.None;
        offset = flyOffset = rotationOffset = Vector3.zero;
        moveCallback = rotateCallback = null;
        enterWaterCallback = null;
        stateCallback = null;
        Apply();
    }

    /// <summary>
    /// The point with its height put on the ground of the logic grid (unchanged off the grid).
    /// </summary>
    public Vector3 FixToGround(Vector3 point)
    {
        int x, y;
        if (ToCell(point, out x, out y) && gridFindWay.IsInside(x, y))
        {
            point.y = gridFindWay.GetHeight(x, y);
        }

        return point;
    }

    /// <summary>
    /// The ground height under position (this object's when omitted), looked up from 'from' units above it;
    /// ground higher than that is not seen and the point's own height is kept.
    /// </summary>
    public float Height(int from, Vector3 point)
    {
        // A zero vector means "omitted", so the world origin itself cannot be queried; it is read
        // as this object's position.
        if (point == default(Vector3))
        {
            point = position;
        }

        float ground = FixToGround(point).y;
        // With point.y 5 and from 2, ground at 6 gives 6 but ground at 8 gives 5. Off the grid the
        // ground equals point.y, so point.y comes back.
        return ground <= point.y + from ? ground : point.y;
    }

    public void SetRotateCallback(Action<int> callback)
    {
        rotateCallback = callback;
    }

    public void SetMoveCallback(Action<int> callback)
    {
        moveCallback = callback;
    }

    public void SetEnterWaterCallBack(Action<bool> callback)
    {
        enterWaterCallback = callback;
    }

    public void SetStateChangeCallBack(Action<QingGongState> callback)
    {
        stateCallback = callback;
    }

    public void SetOffset(Vector3 value)
    {
        offset = value;
        Apply();
    }

    public float GetOffsetY()
    {
        return offset.y;
    }

    public Vector3 GetOffset()
    {
        return offset;
    }

    public void SetFlyOffset(Vector3 value)
    {
        flyOffset = value;
        Apply();
    }

    public void SetIsKeepGroundH(bool value)
    {
        keepGroundHeight = value;
    }

    public void SetPosition(float x, float y, float z)
    {
        SetPosition(new Vector3(x, y, z));
    }

    public void SetPosition(Vector3 value)
    {
        // With keepGroundHeight the given height is replaced by the grid ground at that spot.
        position = keepGroundHeight ? FixToGround(value) : value;
        Apply();
    }

    public void SetRotation(float x, float y, float z)
    {
        SetRotation(Quaternion.Euler(x, y, z));
    }

    public void SetRotation(Quaternion value)
    {
        rotation = value;
        Apply();
    }

    public void SetRotationOffset(float x, float y, float z)
    {
        SetRotationOffset(new Vector3(x, y, z));
    }

    public void SetRotationOffset(Vector3 euler)
    {
        rotationOffset = euler;
        Apply();
    }

    public void SetRotationX(float x)
    {
        Vector3 euler = rotation.eulerAngles;
        SetRotation(x, euler.y, euler.z);
    }

    public void RotateTo(float x, float y, float z, float time)
    {
        RotateTo(new Vector3(x, y, z), time);
    }

    public void RotateTo(Vector3 euler, float time)
    {
        // Turns from the current rotation, not from an earlier target; a time of 0 finishes on the
        // next Update, which calls back with 1.
        rotateFrom = rotation;
        rotateTo = Quaternion.Euler(euler);
        rotateTime = 0;
        rotateDuration = time;
        rotating = true;
    }

    public void StopRotate()
    {
        if (rotating)
        {
            rotating = false;
            Call(rotateCallback, 0);
        }
    }

    public bool GetIsRotating()
    {
        return rotating;
    }

    public void MoveTo(float x, float y, float z, float time)
    {
        MoveTo(new Vector3(x, y, z), time);
    }

    /// <summary>
    /// Moves in a straight line to point, arriving after duration seconds.
    /// </summary>
    public void MoveTo(Vector3 point, float duration)
    {
        // Starts from the logical position, so offsets do not bend the path; a running move is
        // replaced without its callback.
        moveFrom = position;
        moveTo = keepGroundHeight ? FixToGround(point) : point;
        moveTime = 0;
        moveDuration = duration;
        moving = true;
    }

    public void StopMove()
    {
        if (moving)
        {
            moving = false;
            Call(moveCallback, 0);
        }
    }

    public void SetQingGongTarget(Vector3 point)
    {
        qingGongTarget = point;
    }

    public void SetGravityMultiplier(float multiplier)
    {
        gravityMultiplier = multiplier;
    }

    public void SetDrag(float value)
    {
        drag = value;
    }

    /// <summary>
    /// Speeds of the jump in flight: horizontal speed of a fall and the rate the jump plays at.
    /// </summary>
    public void AdjustMoveMent(float speedH, float speed)
    {
        horizonSpeed = speedH;
        jumpSpeedScale = speed;
    }

    /// <summary>
    /// Jumps from where it stands to the qinggong target, or JumpHorizonSpeed * Time ahead.
    /// </summary>
    public void Jump(ActorQingGongObject data)
    {
        // Without a target it goes straight ahead: JumpHorizonSpeed 5 and a jump Time of 0.8 end 4
        // units forward, and StartJump then puts that end on the ground.
        Vector3 end = qingGongTarget ?? position + rotation * Vector3.forward * (JumpHorizonSpeed * (data != null ? data.Time : 0f));
        StartJump(data, position, end, 1f, true);
    }

    public void SimpleJump(ActorQingGongObject data, Vector3 end, bool knockup)
    {
        StartJump(data, position, end, 1f, !knockup);
    }

    /// <summary>
    /// Jumps again from startpos in the air: the curve's height scaled by vjump, ahead at vSpeed
    /// (JumpHorizonSpeed when 0).
    /// </summary>
    public void JumpFormAir(float vjump, Vector3 startpos, ActorQingGongObject data, float vSpeed)
    {
        float speed = vSpeed > 0 ? vSpeed : JumpHorizonSpeed;
        Vector3 end = qingGongTarget ?? startpos + rotation * Vector3.forward * (speed * (data != null ? data.Time : 0f));
        StartJump(data, startpos, end, vjump, true);
    }

    /// <summary>
    /// Ends a jump by falling straight to the ground under gravity.
    /// </summary>
    public void ForceLanding()
    {
        // Only in Up or Down; it drops the jump curve and lets UpdateFall carry the object down
        // from where it is.
        if (IsOnGround)
        {
            return;
        }

        jumpData = null;
        falling = true;
        fallSpeed = 0;
        SetState(QingGongState.Down);
    }

    public void StopQinggong()
    {
        if (jumpData != null || falling)
        {
            jumpData = null;
            falling = false;
            SetState(QingGongState.Stop);
        }
    }

    private void StartJump(ActorQingGongObject data, Vector3 from, Vector3 to, float heightScale, bool reportState)
    {
        // Nothing changes when qinggong is off or data is null, and the qinggong target is then
        // kept for a later jump.
        if (!enableQingGong || data == null)
        {
            return;
        }

        // A running timed move ends here without its callback, and a fall is replaced by the jump.
        moving = false;
        falling = false;
        jumpData = data;
        jumpFrom = from;
        // The landing point sits on the grid ground, so the curve ends where UpdateJump snaps the
        // object anyway.
        jumpTo = FixToGround(to);
        jumpTime = 0;
        jumpHeightScale = heightScale;
        jumpReportsState = reportState;
        qingGongTarget = null;
        SetState(QingGongState.Up);
    }

    private void Update()
    {
        // Turning first gives UpdateFall this frame's facing, and Apply runs last so the transform
        // shows every change of the frame.
        float dt = Time.deltaTime;
        if (rotating)
        {
            rotateTime += dt;
            float t = rotateDuration > 0 ? Mathf.Clamp01(rotateTime / rotateDuration) : 1f;
            rotation = Quaternion.Slerp(rotateFrom, rotateTo, t);
            if (t >= 1f)
            {
                rotating = false;
                Call(rotateCallback, 1);
            }
        }

        if (moving)
        {
            UpdateMove(dt);
        }

        if (jumpData != null)
        {
            UpdateJump(dt);
        }
        else if (falling)
        {
            UpdateFall(dt);
        }

        UpdateWater();
        Apply();
    }

    private void UpdateMove(float dt)
    {
        moveTime += dt;
        float t = moveDuration > 0 ? Mathf.Clamp01(moveTime / moveDuration) : 1f;
        Vector3 next = Vector3.Lerp(moveFrom, moveTo, t);
        // The move stops at the last accepted position and calls back with 2; the blocked point is
        // never entered.
        if (!CanStandOn(next))
        {
            moving = false;
            Call(moveCallback, 2);
            return;
        }

        position = keepGroundHeight ? FixToGround(next) : next;
        if (t >= 1f)
        {
            moving = false;
            Call(moveCallback, 1);
        }
    }

    private bool CanStandOn(Vector3 point)
    {
        int x, y;
        // Off the grid, or with no grid set, every point counts as standable.
        if (isWalkFree || !ToCell(point, out x, out y))
        {
            return true;
        }

        if (gridFindWay.IsBlock(x, y) || (checkBuilding && gridFindWay.GetCellType(x, y) == GridCellType.HighArea))
        {
            return false;
        }

        // Only steps up are limited: with ground 2 under the current position and cell height 3.5,
        // the rise of 1.5 exceeds the default 1 and the step is refused; any drop is allowed.
        return gridFindWay.GetHeight(x, y) - FixToGround(position).y <= heightDifference;
    }

    private void UpdateJump(float dt)
    {
        // Floors the duration so a jump Time of 0 lands on the first frame instead of dividing by
        // zero.
        float duration = Mathf.Max(0.0001f, jumpData.Time);
        // jumpSpeedScale sets the rate the jump plays at: with Time 1, scale 2 and 0.1 s frames, t
        // reaches 1 after five frames.
        jumpTime += dt * jumpSpeedScale;
        float t = Mathf.Clamp01(jumpTime / duration);
        float along = jumpData.EnableHorizonCurve ? jumpData.HorizonCurve.Evaluate(t) : t;
        float lift = jumpData.EnableVerticalCurve ? jumpData.VerticalCurve.Evaluate(t) * jumpHeightScale : 0f;
        // Unclamped, so horizontal curve values outside 0..1 overshoot or fall short of the line
        // between the ends.
        Vector3 next = Vector3.LerpUnclamped(jumpFrom, jumpTo, along);
        // Height follows plain t, not the horizontal curve, plus the vertical curve scaled by
        // jumpHeightScale (vjump for JumpFormAir).
        next.y = Mathf.Lerp(jumpFrom.y, jumpTo.y, t) + lift;
        // The first frame that ends lower than the last turns Up into Down; Down is not reported
        // twice.
        if (next.y < position.y && state == QingGongState.Up)
        {
            SetState(QingGongState.Down);
        }

        position = next;
        if (t >= 1f)
        {
            jumpData = null;
            position = FixToGround(position);
            SetState(QingGongState.OnGround);
        }
    }

    private void UpdateFall(float dt)
    {
        // Speed grows each frame: with multiplier 1 and 0.1 s frames it is 0.98 after the first,
        // moving the object down 0.098.
        fallSpeed += Gravity * gravityMultiplier * dt;
        horizonSpeed = Mathf.Max(0, horizonSpeed - drag * dt);
        Vector3 next = position + rotation * Vector3.forward * (horizonSpeed * dt);
        next.y -= fallSpeed * dt;
        float ground = FixToGround(next).y;
        if (next.y <= ground)
        {
            next.y = ground;
            falling = false;
            position = next;
            SetState(QingGongState.OnGround);
            return;
        }

        position = next;
    }

    private void UpdateWater()
    {
        // Uses the logical position, so offsets and fly height do not count; the callback fires
        // only on a change, with true on entering.
        bool inWater = CheckWater && position.y < WaterHeight;
        if (inWater != IsInWater)
        {
            IsInWater = inWater;
            if (enterWaterCallback != null)
            {
                enterWaterCallback(inWater);
            }
        }
    }

    private void SetState(QingGongState value)
    {
        state = value;
        if ((jumpReportsState || value == QingGongState.Stop) && stateCallback != null)
        {
            stateCallback(value);
        }
    }

    private void Apply()
    {
        // Offsets are added only here, so SetOffset and SetFlyOffset never change the logical
        // position itself.
        Vector3 pos = position + offset + flyOffset;
        if (IsFly)
        {
            // Flying height is measured from the ground, not from position.y: ground 3,
            // SetFlyHeight 150 and MaxFlyHeight 100 give 103 plus both offsets' y.
            pos.y = FixToGround(position).y + Mathf.Clamp(SetFlyHeight, MinFlyHeight, MaxFlyHeight) + offset.y + flyOffset.y;
        }

        // Standing actors are held at the water surface; jumping, falling or flying ones may go
        // below it.
        if (CheckWater && pos.y < WaterHeight && IsOnGround && !IsFly)
        {
            pos.y = WaterHeight;
        }

        transform.position = pos;
        transform.rotation = rotation * Quaternion.Euler(rotationOffset);
    }

    private static void Call(Action<int> callback, int result)
    {
        if (callback != null)
        {
            callback(result);
        }
    }
}

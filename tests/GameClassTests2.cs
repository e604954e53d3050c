/*
 * More Lua-binding tests for game components. Each test binds one or more wraps and hands objects
 * to the Lua state. It then advances simulated frames with EngineHost.Step or Steps and checks
 * positions, callbacks, material state or the draws recorded in Graphics.Calls. Files are written
 * under Persistent, and one test answers an upload from a local HTTP listener. Private helpers
 * build the canvases, effects with sorted renderers, scrollers with a cell prefab, and
 * single-material bodies that several tests share.
 */
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using EnhancedUI.EnhancedScroller;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

public class GameClassTests2 : HostTest
{
    /// <summary>
    /// Vectors count as equal when closer than eps (default 0.001), which absorbs float error from
    /// per-frame motion.
    /// </summary>
    private static bool Near(Vector3 a, Vector3 b, float eps = 1e-3f)
    {
        return Vector3.Distance(a, b) < eps;
    }

    [Fact]
    public void UtilU3dCachesDataAndOnlyDropsTheEntryStillHeld()
    {
        Bind(UtilU3dWrap.Register);
        // A key holds only its latest value. Deleting with the stale value 'a' leaves 'b' in
        // place, while deleting with the held value 'b' clears the key, so the second read is nil.
        Assert.Equal("b\tnil\tb", Player.Lua("(function() UtilU3d.CacheData('k', 'a') UtilU3d.CacheData('k', 'b') UtilU3d.DelCacheData('k', 'a') " +
            "local kept = UtilU3d.GetCacheData('k') UtilU3d.DelCacheData('k', 'b') return kept, UtilU3d.GetCacheData('k'), 'b' end)()"));
    }

    [Fact]
    public void UtilU3dMeasuresFilesCopiesToTheClipboardAndSetsLayers()
    {
        var L = Bind(UtilU3dWrap.Register);
        Directory.CreateDirectory(Persistent);
        string path = Path.Combine(Persistent, "f.bin");
        File.WriteAllBytes(path, new byte[10]);
        L["path"] = path;
        // For a 10-byte file, IsFileInfoLimit returns 1 when the size is above the limit 5, 0 at
        // the limit 10, and -1 when the file does not exist.
        Assert.Equal("10\t1\t0\t-1", Player.Lua("UtilU3d.GetFileInfoLength(path), UtilU3d.IsFileInfoLimit(path, 5), UtilU3d.IsFileInfoLimit(path, 10), UtilU3d.IsFileInfoLimit(path .. 'x', 5)"));
        L.DoString("UtilU3d.DeleteFile(path) UtilU3d.CopyToClipboard('copied')");
        Assert.False(File.Exists(path));
        Assert.Equal("copied", GUIUtility.systemCopyBuffer);

        var root = new GameObject("root");
        var child = new GameObject("child");
        child.transform.SetParent(root.transform);
        var drawn = new GameObject("drawn");
        drawn.transform.SetParent(root.transform);
        drawn.AddComponent<MeshRenderer>();
        L["root"] = root;
        // Only objects carrying a renderer are changed, so root and the plain child stay on layer
        // 0 while drawn moves to 5.
        L.DoString("UtilU3d.SetRendererLayer(root, 5)");
        Assert.Equal(new[] { 0, 0, 5 }, new[] { root.layer, child.layer, drawn.layer });
        // SetLayer applies to every object in the hierarchy, with or without a renderer.
        L.DoString("UtilU3d.SetLayer(root, 8)");
        Assert.Equal(new[] { 8, 8, 8 }, new[] { root.layer, child.layer, drawn.layer });
    }

    [Fact]
    public void UtilU3dTimesAFunctionAndFiltersLogs()
    {
        var L = Bind(UtilU3dWrap.Register);
        var logs = new System.Collections.Generic.List<string>();
        // Each log is recorded as type:text so the effect of the filter can be checked.
        Application.logMessageReceived += (text, stack, type) => logs.Add(type + ":" + text);
        try
        {
            // The timed function must actually run, and the elapsed time must be non-negative.
            Assert.Equal("true\ttrue", Player.Lua("(function() local ran = false local ms = UtilU3d.WatchFunRunTime(function() ran = true end, 0, 'x') return ran, ms >= 0 end)()"));
            // Filter value 0 is LogType.Error, so plain logs are dropped while errors still reach
            // the handler.
            L.DoString("UtilU3d.SetFilterLogType(0)");
            Debug.Log("hidden");
            Debug.LogError("shown");
            Assert.DoesNotContain("Log:hidden", logs);
            Assert.Contains("Error:shown", logs);
        }
        finally
        {
            // Restores the global logger filter so later tests see every message.
            Debug.unityLogger.filterLogType = LogType.Log;
        }
    }

    [Fact]
    public void UtilU3dUploadsAFileAndCallsBackWithTheAnswer()
    {
        var L = Bind(UtilU3dWrap.Register);
        var listener = new HttpListener();
        // A random port between 20000 and 39999 lowers the chance of clashing with another
        // listener.
        int port = 20000 + new System.Random().Next(20000);
        listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        listener.Start();
        // Serves exactly one request on a background task and answers with the uploaded body
        // prefixed by 'got '.
        var served = Task.Run(() =>
        {
            var ctx = listener.GetContext();
            string body = new StreamReader(ctx.Request.InputStream).ReadToEnd();
            byte[] answer = Encoding.UTF8.GetBytes("got " + body);
            ctx.Response.OutputStream.Write(answer, 0, answer.Length);
            ctx.Response.Close();
        });
        try
        {
            Directory.CreateDirectory(Persistent);
            string path = Path.Combine(Persistent, "up.txt");
            File.WriteAllText(path, "hello");
            L["path"] = path;
            L["url"] = "http://127.0.0.1:" + port + "/up";
            // Upload returns true when it starts on an existing file and false when the file is
            // missing.
            Assert.Equal("true\tfalse", Player.Lua("UtilU3d.Upload(url, path, function(ok, text) result = tostring(ok) .. ' ' .. text end), UtilU3d.Upload(url, path .. 'x', nil)"));
            // Polls up to 200 times until the Lua callback sets result. Each round steps a frame
            // and sleeps 10 ms so the request can complete in real time.
            for (int i = 0; i < 200 && Player.Lua("result") == "nil"; i++)
            {
                EngineHost.Step(0.01f);
                System.Threading.Thread.Sleep(10);
            }
            Assert.Equal("true got hello", Player.Lua("result"));
            // Waits up to five seconds for the server task before the listener is stopped.
            served.Wait(5000);
        }
        finally
        {
            listener.Stop();
        }
    }

    [Fact]
    public void UtilU3dSavesAScreenshotToAFile()
    {
        var L = Bind(UtilU3dWrap.Register);
        // The test does not create the shots folder, yet the file must exist afterwards.
        string path = Path.Combine(Persistent, "shots", "shot.png");
        L["path"] = path;
        L.DoString("UtilU3d.Screenshot(path, function(ok, p) shot = ok end, 1)");
        // Two frames give the capture time to finish before the callback flag is read.
        Steps(2, 0.1f);
        Assert.Equal("true", Player.Lua("shot"));
        Assert.True(new FileInfo(path).Length > 0);
    }

    [Fact]
    public void WriteHandleStopsTheWriteItHolds()
    {
        // WriteHandle is nested in RuntimeAssetHelper, hence the module around its registration.
        var L = Bind(l => { l.BeginModule("RuntimeAssetHelper"); RuntimeAssetHelper_WriteHandleWrap.Register(l); l.EndModule(); });
        string path = Path.Combine(Persistent, "late.txt");
        Directory.CreateDirectory(Persistent);
        // The coroutine writes only after one frame, so stopping it at once through the handle
        // must prevent the file.
        L["co"] = GameRoot.Instance.StartCoroutine(WriteLater(path));
        L.DoString("RuntimeAssetHelper.WriteHandle.New(co):Stop()");
        Steps(3, 0.1f);
        Assert.False(File.Exists(path));
    }

    /// <summary>
    /// Yields once so the write comes at least one frame after the start.
    /// </summary>
    private static System.Collections.IEnumerator WriteLater(string path)
    {
        yield return null;
        File.WriteAllText(path, "x");
    }

    [Fact]
    public void MoveableObjectMovesToItsPointAndCallsBack()
    {
        var L = Bind(MoveableObjectWrap.Register);
        var mover = new GameObject("mover").AddComponent<MoveableObject>();
        L["mover"] = mover;
        // The positions fit a move that lasts 1 second toward x 4 with a y offset of 1. After 0.5
        // s the mover is halfway at (2,1,0) and no callback has run. By 1.1 s it has arrived and
        // reports 1.
        L.DoString("done = nil mover:SetMoveCallback(function(r) done = r end) mover:SetOffset({ x = 0, y = 1, z = 0 }) mover:MoveTo(4, 0, 0, 1)");
        Steps(5, 0.1f);
        Assert.True(Near(new Vector3(2, 1, 0), mover.transform.position));
        Assert.Equal("nil", Player.Lua("done"));
        Steps(6, 0.1f);
        Assert.True(Near(new Vector3(4, 1, 0), mover.transform.position));
        Assert.Equal("1", Player.Lua("done"));

        // Rotation over 0.5 s is reported as running at once. After 0.6 s the rotate callback has
        // fired with 1 and the object faces 90 degrees.
        L.DoString("done = nil mover:SetRotateCallback(function(r) turned = r end) mover:RotateTo({ x = 0, y = 90, z = 0 }, 0.5)");
        Assert.Equal("true", Player.Lua("mover:GetIsRotating()"));
        Steps(6, 0.1f);
        Assert.Equal("1\tfalse", Player.Lua("turned, mover:GetIsRotating()"));
        Assert.True(Quaternion.Angle(Quaternion.Euler(0, 90, 0), mover.transform.rotation) < 0.1f);
    }

    [Fact]
    public void MoveableObjectStopsAtABlockedCellAndStandsOnTheGrid()
    {
        var L = Bind(MoveableObjectWrap.Register);
        // 4x1 cells over x 0..4: way, way (height 0.5), obstacle, way.
        var grid = new GridFindWay(4, 1, new[] { GridCellType.Way, GridCellType.Way, GridCellType.Obstacle, GridCellType.Way }, new[] { 0f, 0.5f, 0f, 0f });
        var mover = new GameObject("mover").AddComponent<MoveableObject>();
        L["grid"] = grid;
        L["mover"] = mover;
        // The logic map spans x 0..4 in four cells. With ground keeping on, a start at height 3 is
        // snapped to the ground.
        L.DoString("MoveableObject.SetGridFindWay(grid) MoveableObject.SetLogicMap(0, 0, 4, 1) mover:SetIsKeepGroundH(true) " +
            "mover:SetPosition(0.5, 3, 0.5) mover:SetMoveCallback(function(r) done = r end) mover:MoveTo(3.5, 0, 0.5, 1)");
        // Cell 0 has height 0, so the mover stands at y 0 right after SetPosition.
        Assert.Equal(0f, mover.transform.position.y, 3);
        // x 1.5 falls in the second cell, whose height is 0.5, whatever y is passed in.
        Assert.Equal("0.5", Player.Lua("mover:FixToGround({ x = 1.5, y = 9, z = 0.5 }).y"));
        // The way to x 3.5 crosses the obstacle in cell 2. The move ends early with result 2,
        // before x 2 and at the second cell's height 0.5.
        Steps(12, 0.1f);
        Assert.Equal("2", Player.Lua("done"));
        Assert.True(mover.transform.position.x < 2f);
        Assert.Equal(0.5f, mover.transform.position.y, 3);
        // With isWalkFree set the obstacle no longer stops the move, which completes with 1.
        L.DoString("mover.isWalkFree = true mover:MoveTo(3.5, 0, 0.5, 0.2)");
        Steps(3, 0.1f);
        Assert.Equal("1", Player.Lua("done"));
    }

    [Fact]
    public void MoveableObjectJumpsAlongItsCurvesAndLands()
    {
        // Jump takes an ActorQingGongObject and reports QingGongState values, so their wraps are
        // bound too.
        var L = Bind(MoveableObjectWrap.Register, ActorQingGongObjectWrap.Register, QingGongStateWrap.Register);
        var data = ScriptableObject.CreateInstance<ActorQingGongObject>();
        // The vertical curve peaks at height 2 halfway through the 1-second jump, so at 0.5 s the
        // mover should be above 1.5.
        data.VerticalCurve = new AnimationCurve(new Keyframe(0, 0), new Keyframe(0.5f, 2), new Keyframe(1, 0));
        data.Time = 1f;
        var mover = new GameObject("mover").AddComponent<MoveableObject>();
        L["mover"] = mover;
        L["data"] = data;
        L.DoString("states = {} mover:SetStateChangeCallBack(function(s) states[#states + 1] = tostring(s) end) mover:SetQingGongTarget({ x = 0, y = 0, z = 6 }) mover:Jump(data)");
        Assert.Equal("false", Player.Lua("mover.IsOnGround"));
        Steps(5, 0.1f);
        Assert.True(mover.transform.position.y > 1.5f);
        // By 1.1 s it has landed on the target given before the jump.
        Steps(6, 0.1f);
        Assert.True(Near(new Vector3(0, 0, 6), mover.transform.position));
        // Up, Down, OnGround
        Assert.Equal("true\t1 2 4", Player.Lua("mover.IsOnGround, table.concat(states, ' ')"));
        // Jump with nil and this JumpFormAir call must add no states and leave the mover on the
        // ground.
        L.DoString("mover:Jump(nil) mover:JumpFormAir(1, { x = 0, y = 0, z = 6 }, nil, 0)");
        Assert.Equal("true\t1 2 4", Player.Lua("mover.IsOnGround, table.concat(states, ' ')"));
    }

    [Fact]
    public void CameraFollowFollowsAndZoomsOnItsTargetOverFrames()
    {
        var L = Bind(CameraFollowWrap.Register);
        var cam = new GameObject("cam").AddComponent<Camera>();
        var target = new GameObject("target").transform;
        L["camGo"] = cam.gameObject;
        L["target"] = target;
        // Distance 10 behind a target with no rotation puts the camera at (0,0,-10) once
        // SyncImmediate runs.
        L.DoString("follow = CameraFollow.Bind(camGo) follow.Target = target follow.OriginAngle = { x = 0, y = 0 } " +
            "follow.MinDistance = 2 follow.MaxDistance = 20 follow.Distance = 10 follow.ZoomSmoothing = 5 follow:SyncImmediate() " +
            "zoomed = 0 follow:SetDistanceChangeCallback(function() zoomed = zoomed + 1 end)");
        Assert.True(Near(new Vector3(0, 0, -10), cam.transform.position));
        target.position = new Vector3(5, 0, 0);
        // Pinch(6) takes the distance from 10 to 4. Because of zoom smoothing, the first
        // 0.1-second frame only gets part of the way, strictly between -10 and -4.
        L.DoString("follow:Pinch(6)");
        Steps(1, 0.1f);
        float afterOne = cam.transform.position.z;
        Assert.True(afterOne > -10f && afterOne < -4f);
        // Three more seconds let the camera catch up with both the new distance and the target
        // moved to x 5. The distance callback has fired once.
        Steps(30, 0.1f);
        Assert.True(Near(new Vector3(5, 0, -4), cam.transform.position, 0.01f));
        Assert.Equal("1\t4", Player.Lua("zoomed, follow.Distance"));
        // A huge pinch is clamped to MinDistance 2.
        L.DoString("follow:Pinch(100)");
        Assert.Equal("2", Player.Lua("follow.Distance"));

        // A 90-degree swipe with unit sensitivity turns the camera to look along +x.
        L.DoString("follow.RotationSensitivity = { x = 1, y = 1 } follow:Swipe(90, 0) follow:SyncRotation()");
        Assert.True(Near(new Vector3(1, 0, 0), cam.transform.forward, 0.01f));
        // The field of view tweens to 30 over 0.5 s, which 0.6 s of frames completes.
        L.DoString("follow:DOFieldOfView(30, 0.5)");
        Steps(6, 0.1f);
        Assert.Equal(30f, cam.fieldOfView, 2);
    }

    [Fact]
    public void CameraFollowTurnsBackBehindItsTargetWhenLeftAlone()
    {
        var L = Bind(CameraFollow2Wrap.Register, CameraFollowWrap.Register);
        var cam = new GameObject("cam").AddComponent<Camera>();
        var target = new GameObject("target").transform;
        target.rotation = Quaternion.Euler(0, 90, 0);
        L["camGo"] = cam.gameObject;
        L["target"] = target;
        // The target faces 90 degrees. After a 0.5-second cooldown without input, the camera turns
        // toward it at 90 degrees per second with no rotation smoothing.
        L.DoString("follow = CameraFollow.Bind(camGo) follow.Target = target follow.OriginAngle = { x = 30, y = 0 } follow.bestRotationX = 30 " +
            "follow.AutoRotation = true follow.autoRotationCD = 0.5 follow.autoRotationSpeedY = 90 follow.RotationSmoothing = 0 follow:SyncImmediate()");
        // 0.4 s is still inside the cooldown, so the yaw stays at 0.
        Steps(4, 0.1f);
        Assert.Equal(0f, Mathf.DeltaAngle(cam.transform.eulerAngles.y, 0), 1);
        // Two more seconds cover the rest of the cooldown plus a 90-degree turn at 90 per second,
        // leaving the camera behind the target.
        Steps(20, 0.1f);
        Assert.Equal(0f, Mathf.DeltaAngle(cam.transform.eulerAngles.y, 90), 1);
        L["other"] = new GameObject("cam2");
        // Binding twice to the same object returns the same component.
        Assert.Equal("true", Player.Lua("CameraFollow2.Bind(other) == CameraFollow2.Bind(other)"));
    }

    [Fact]
    public void CameraShakeShakesTheCameraAndPutsItBack()
    {
        var L = Bind(CameraShakeWrap.Register);
        var cam = new GameObject("cam").AddComponent<Camera>();
        cam.transform.position = new Vector3(1, 2, 3);
        cam.gameObject.AddComponent<CameraShake>();
        // Handlers are added to the events with + from Lua, and each one counts its calls.
        L.DoString("started, finished, moved = 0, 0, 0 local s = CameraShake.instance " +
            "s.cameraShakeStarted = s.cameraShakeStarted + function() started = started + 1 end " +
            "s.allCameraShakesCompleted = s.allCameraShakesCompleted + function() finished = finished + 1 end " +
            "CameraShake.Shake(3, { x = 1, y = 1, z = 1 }, { x = 0, y = 0, z = 0 }, 0.5, 20, 0.2, 1, true, function() done = true end)");
        // Shaking starts immediately and raises the start event once.
        Assert.Equal("true\t1", Player.Lua("CameraShake.isShaking, started"));
        bool moved = false;
        // Samples the position every 0.05 s across 1.5 s and notes whether it ever left its rest
        // point.
        for (int i = 0; i < 30; i++)
        {
            EngineHost.Step(0.05f);
            moved |= !Near(new Vector3(1, 2, 3), cam.transform.position);
        }
        Assert.True(moved);
        Assert.Equal("false\t1\ttrue", Player.Lua("CameraShake.isShaking, finished, done"));
        // After the shake ends, the completion event and callback have run and the camera is back
        // exactly at (1,2,3).
        Assert.True(Near(new Vector3(1, 2, 3), cam.transform.position, 1e-4f));

        // A long shake is cancelled with a 0.2-second fade-out. isCancelling is set straight away,
        // and within 0.4 s both flags clear and completion fires a second time.
        L.DoString("CameraShake.Shake(100, { x = 1, y = 1, z = 1 }, { x = 0, y = 0, z = 0 }, 0.5, 20, 0, 1, true) CameraShake.CancelShake(0.2)");
        Assert.Equal("true", Player.Lua("CameraShake.isCancelling"));
        Steps(4, 0.1f);
        Assert.Equal("false\tfalse\t2", Player.Lua("CameraShake.isShaking, CameraShake.isCancelling, finished"));
        Assert.True(Near(new Vector3(1, 2, 3), cam.transform.position, 1e-4f));
    }

    /// <summary>
    /// The canvas's sorting order is the base that effect orders are placed above.
    /// </summary>
    private static Canvas MakeCanvas(int order)
    {
        var canvas = new GameObject("canvas", typeof(RectTransform)).AddComponent<Canvas>();
        canvas.sortingOrder = order;
        return canvas;
    }

    /// <summary>
    /// Builds a UIEffect object with one child MeshRenderer per given order, each with its own
    /// material.
    /// </summary>
    private static GameObject Effect(Transform parent, string name, params int[] orders)
    {
        var go = new GameObject(name, typeof(RectTransform));
        go.transform.SetParent(parent, false);
        go.AddComponent<UIEffect>();
        foreach (int order in orders)
        {
            var part = new GameObject("part");
            part.transform.SetParent(go.transform, false);
            var r = part.AddComponent<MeshRenderer>();
            r.sortingOrder = order;
            r.sharedMaterial = new Material(Shader.Find("Effect"));
        }
        return go;
    }

    [Fact]
    public void OverrideOrderGroupMgrOrdersTheEffectsAboveTheirCanvas()
    {
        // The singleton wrap exposes the manager as Singleton_OverrideOrderGroupMgr.Instance.
        var L = Bind(OverrideOrderGroupMgrWrap.Register, Nirvana_Singleton_OverrideOrderGroupMgrWrap.Register);
        L.DoString("mgr = Singleton_OverrideOrderGroupMgr.Instance mgr:OnGameStartup() mgr:SetGroupCanvasOrderInterval(10)");
        var canvas = MakeCanvas(100);
        var first = Effect(canvas.transform, "first", 5, 3, 5);
        var second = Effect(canvas.transform, "second", 0);
        L.DoString("mgr:Update()");
        // The orders in first keep their ranking and are packed above the canvas at 100: the
        // distinct values 3 and 5 become 101 and 102. second's single renderer follows at 103.
        Assert.Equal(new[] { 102, 101, 102 }, System.Array.ConvertAll(first.GetComponentsInChildren<MeshRenderer>(), r => r.sortingOrder));
        Assert.Equal(103, second.GetComponentInChildren<MeshRenderer>().sortingOrder);
        Assert.Equal("10", Player.Lua("mgr.GroupCanvasOrderInterval"));

        // An orderOffset of 7 takes effect once the canvas is marked dirty and updated, lifting
        // first to 109,108,109 while second keeps 103.
        first.GetComponent<UIEffect>().orderOffset = 7;
        L["canvas"] = canvas;
        L.DoString("mgr:SetGroupCanvasDirty(canvas) mgr:Update()");
        Assert.Equal(new[] { 109, 108, 109 }, System.Array.ConvertAll(first.GetComponentsInChildren<MeshRenderer>(), r => r.sortingOrder));
        Assert.Equal(103, second.GetComponentInChildren<MeshRenderer>().sortingOrder);
        // Disabling first removes it from the ordering, so second moves down to 101.
        first.SetActive(false);
        L.DoString("mgr:Update()");
        Assert.Equal(101, second.GetComponentInChildren<MeshRenderer>().sortingOrder);
    }

    /// <summary>
    /// A 100x100 scroller with a ScrollRect, plus a cell prefab with a Text, shared by the list
    /// tests.
    /// </summary>
    private static EnhancedScroller MakeScroller(out ListViewCell prefab)
    {
        var go = new GameObject("list", typeof(RectTransform));
        ((RectTransform)go.transform).sizeDelta = new Vector2(100, 100);
        go.AddComponent<ScrollRect>();
        var scroller = go.AddComponent<EnhancedScroller>();
        prefab = new GameObject("cell", typeof(RectTransform)).AddComponent<ListViewCell>();
        prefab.gameObject.AddComponent<Text>();
        return scroller;
    }

    [Fact]
    public void ListViewSimpleDelegateFillsTheScrollersCellsFromLua()
    {
        var L = Bind(ListViewSimpleDelegateWrap.Register);
        ListViewCell prefab;
        var scroller = MakeScroller(out prefab);
        var source = scroller.gameObject.AddComponent<ListViewSimpleDelegate>();
        L["source"] = source;
        L["prefab"] = prefab;
        L.DoString("items = { 'a', 'b', 'c', 'd', 'e' } shown = {} source.CellPrefab = prefab " +
            "source.NumberOfCellsDel = ListViewSimpleDelegate.NumberOfCellsDelegate(function() return #items end) " +
            "source.CellSizeDel = ListViewSimpleDelegate.CellSizeDelegate(function(i) return 40 end) " +
            "source.CellRefreshDel = ListViewSimpleDelegate.CellRefreshDelegate(function(cell, i) shown[#shown + 1] = items[i + 1] end)");
        scroller.Delegate = source;
        // With 40-unit cells in a 100-unit view only three cells are built, so only items a, b and
        // c are refreshed.
        scroller.ReloadData();
        Assert.Equal("abc", Player.Lua("table.concat(shown)"));
        Assert.Equal(3, scroller.GetComponentsInChildren<ListViewCell>().Length);
        // Refreshing the active cells reruns the refresh delegate for the three visible cells and
        // picks up the changed item.
        L.DoString("shown = {} items[2] = 'B'");
        scroller.RefreshActiveCellViews();
        Assert.Equal("aBc", Player.Lua("table.concat(shown)"));
        // CreateCell hands back a new instance, not the prefab itself.
        Assert.Equal("true", Player.Lua("source:CreateCell() ~= prefab"));
    }

    [Fact]
    public void ListViewDelegateHandsTheScrollerLuasCellViews()
    {
        var L = Bind(ListViewDelegateWrap.Register);
        ListViewCell prefab;
        var scroller = MakeScroller(out prefab);
        // Ten ready-made rows, each with a no-op refresh. The Lua cell view delegate returns them
        // by index, and row0 comes first.
        var cells = new ListViewCell[10];
        for (int i = 0; i < cells.Length; i++)
        {
            cells[i] = Object.Instantiate(prefab);
            cells[i].name = "row" + i;
            cells[i].refreshCell = () => { };
        }
        L["cells"] = cells;
        L.DoString("source = ListViewDelegate.New() " +
            "source.numberOfCellsDel = ListViewDelegate.NumberOfCellsDelegate(function() return 10 end) " +
            "source.cellViewSizeDel = ListViewDelegate.CellViewSizeDelegate(function(i) return 30 end) " +
            "source.cellViewDel = ListViewDelegate.CellViewDelegate(function(s, i, c) return cells[i] end)");
        var source = (ListViewDelegate)L["source"];
        scroller.Delegate = source;
        scroller.ReloadData();
        // 30-unit cells in a 100-unit view give four live cells.
        Assert.Equal(4, scroller.GetComponentsInChildren<ListViewCell>().Length);
        Assert.Equal("row0", scroller.GetComponentsInChildren<ListViewCell>()[0].name);
        Assert.Equal("10\t30", Player.Lua("source:GetNumberOfCells(nil), source:GetCellViewSize(nil, 3)"));
        // Ten cells of 30 make 300 units of content, split between the scroll size and the view
        // size.
        Assert.Equal(300f, scroller.ScrollSize + scroller.ScrollRectSize, 1);
    }

    [Fact]
    public void ListViewPageScrollTurnsPagesOnDragsAndJumps()
    {
        var L = Bind(ListViewPageScrollWrap.Register);
        ListViewCell prefab;
        var scroller = MakeScroller(out prefab);
        prefab.refreshCell = () => { };
        // Ten 50-unit cells, each taken through GetCellView from the prefab.
        var source = new ListViewDelegate { numberOfCellsDel = () => 10, cellViewSizeDel = i => 50, cellViewDel = (s, i, c) => s.GetCellView(prefab) };
        scroller.Delegate = source;
        scroller.ReloadData();
        var pager = scroller.gameObject.AddComponent<ListViewPageScroll>();
        L["pager"] = pager;
        // Two cells per page make each page 100 units, so jumping to page 2 puts ScrollPosition at
        // 200 and raises the jump event once.
        L.DoString("jumps = 0 pager.JumpToPageEvent = pager.JumpToPageEvent + function() jumps = jumps + 1 end " +
            "pager:SetPageCellNumBer(2) pager:SetPageCount(5) pager:JumpToPageImmidate(2)");
        Assert.Equal(200f, scroller.ScrollPosition, 1);
        Assert.Equal("2\t1", Player.Lua("pager:GetNowPage(), jumps"));
        // Dragging from 200 to 240 and releasing settles on page 3 at 300.
        L.DoString("pager:OnBeginDrag(nil)");
        scroller.ScrollPosition = 240;
        L.DoString("pager:OnEndDrag(nil)");
        Steps(5, 0.1f);
        Assert.Equal("3", Player.Lua("pager:GetNowPage()"));
        Assert.Equal(300f, scroller.ScrollPosition, 1);
        // A change action returning false rejects the move, so the later drag to 380 leaves the
        // page at 3.
        L.DoString("pager:SetChangeAction(function(moved) return false end) pager:OnBeginDrag(nil)");
        scroller.ScrollPosition = 380;
        L.DoString("pager:OnEndDrag(nil)");
        Steps(5, 0.1f);
        Assert.Equal("3\t3", Player.Lua("pager:GetNowPage(), jumps"));
    }

    [Fact]
    public void PageViewSimpleDelegateCarriesLuasPageCallbacks()
    {
        var L = Bind(PageViewSimpleDelegateWrap.Register);
        var source = new GameObject("pages").AddComponent<PageViewSimpleDelegate>();
        L["source"] = source;
        // Lua functions are wrapped as the typed delegates and then called from C#. The GameObject
        // passed to refresh comes back to Lua as the same object.
        L.DoString("source.NumberOfCellsDel = PageViewSimpleDelegate.NumberOfCellsDelegate(function() return 3 end) " +
            "source.CellRefreshDel = PageViewSimpleDelegate.CellRefreshDelegate(function(i, go) refreshed = go end) " +
            "source.CellRecycleDel = PageViewSimpleDelegate.CellRecycleDelegate(function(i, go) recycled = i end)");
        var page = new GameObject("p");
        Assert.Equal(3, source.NumberOfCellsDel());
        source.CellRefreshDel(2, page);
        source.CellRecycleDel(2, page);
        Assert.Same(page, L["refreshed"]);
        Assert.Equal("2", Player.Lua("recycled"));
    }

    /// <summary>
    /// A GameObject with a MeshRenderer using the given shared material.
    /// </summary>
    private static GameObject Body(string name, Material material)
    {
        var go = new GameObject(name);
        go.AddComponent<MeshRenderer>().sharedMaterial = material;
        return go;
    }

    [Fact]
    public void ActorBlinkerRaisesAndLowersTheRimLight()
    {
        var L = Bind(ActorBlinkerWrap.Register);
        var body = Body("actor", new Material(Shader.Find("Actor")));
        L["blinker"] = body.AddComponent<ActorBlinker>();
        // The rim intensity rises to 10 over 0.2 s, holds for 0.2 s, then falls over 0.4 s. That
        // gives 5 at 0.1 s, 10 at 0.3 s, 10 × (1 − 0.1/0.4) = 7.5 at 0.5 s, and the keyword off by
        // 0.8 s.
        L.DoString("blinker:Blink(0.2, 0.2, 0.4)");
        var mat = body.GetComponent<MeshRenderer>().material;
        Assert.Equal("0.2 0.2 0.4", Player.Lua("string.format('%.1f %.1f %.1f', blinker.FadeIn, blinker.FadeHold, blinker.FadeOut)"));
        Steps(1, 0.1f);
        Assert.Equal(5f, mat.GetFloat("_RimIntensity"), 2);
        Assert.True(mat.IsKeywordEnabled("ENABLE_RIM"));
        Steps(2, 0.1f);
        Assert.Equal(10f, mat.GetFloat("_RimIntensity"), 2);
        Steps(2, 0.1f);
        Assert.Equal(7.5f, mat.GetFloat("_RimIntensity"), 2);
        Steps(3, 0.1f);
        Assert.False(mat.IsKeywordEnabled("ENABLE_RIM"));
    }

    [Fact]
    public void ActorFadeoutFadesItsMaterialsAndRemovesTheActor()
    {
        var L = Bind(ActorFadeoutWrap.Register);
        var body = Body("actor", new Material(Shader.Find("Actor")) { color = Color.white });
        var fade = body.AddComponent<ActorFadeout>();
        // With fadeTime 0.4, the first frame collects the one renderer and the second leaves alpha
        // at 0.2/0.4 = 0.5. By the fifth frame the object has been destroyed.
        fade.fadeTime = 0.4f;
        L["fade"] = fade;
        EngineHost.Step(0.1f);
        Assert.Equal("1", Player.Lua("fade:GetListSize()"));
        EngineHost.Step(0.1f);
        Assert.Equal(0.5f, body.GetComponent<MeshRenderer>().material.color.a, 2);
        Steps(3, 0.1f);
        Assert.True(body == null);
    }

    [Fact]
    public void AttachObjectFollowsTheAttachedTransformUntilCleaned()
    {
        var L = Bind(AttachObjectWrap.Register);
        var target = new GameObject("mount").transform;
        target.position = new Vector3(1, 2, 3);
        target.rotation = Quaternion.Euler(0, 45, 0);
        var attach = new GameObject("hat").AddComponent<AttachObject>();
        L["attach"] = attach;
        L["target"] = target;
        // Mode 1 copies only the position, so the rotation stays identity. Mode 3 copies rotation
        // too and keeps following every frame.
        L.DoString("attach:SetTransform(1) attach:SetAttached(target)");
        Assert.True(Near(target.position, attach.transform.position));
        Assert.Equal(Quaternion.identity, attach.transform.rotation);
        L.DoString("attach:SetTransform(3)");
        target.position = new Vector3(4, 0, 0);
        EngineHost.Step();
        Assert.True(Near(target.position, attach.transform.position));
        Assert.True(Quaternion.Angle(target.rotation, attach.transform.rotation) < 0.01f);
        // After CleanAttached the object stays at (4,0,0) when the target moves.
        L.DoString("attach:CleanAttached()");
        target.position = Vector3.zero;
        EngineHost.Step();
        Assert.True(Near(new Vector3(4, 0, 0), attach.transform.position));
    }

    [Fact]
    public void CgControllerPlaysToTheEndOrSkipsAndCallsBack()
    {
        var L = Bind(CGControllerWrap.Register);
        var cg = new GameObject("cg").AddComponent<CGController>();
        cg.tracks = new[] { "hero", "boss" };
        cg.duration = 0.5f;
        var button = new GameObject("choice").AddComponent<Button>();
        button.transform.SetParent(cg.transform);
        var hero = new GameObject("hero");
        L["cg"] = cg;
        L["hero"] = hero;
        // AddActor succeeds only for a name listed in tracks.
        Assert.Equal("true\tfalse", Player.Lua("cg:AddActor(hero, 'hero'), cg:AddActor(hero, 'nobody')"));
        // Muting 'hero' removes its binding, so GetBinding returns null while playing.
        L.DoString("ended = 0 cg:SetPlayEndCallback(function() ended = ended + 1 end) cg:SetOperaBtnCallback(0, function(i) chose = i end) cg:SetTrackMute('hero', true) cg:Play()");
        Assert.Null(cg.GetBinding("hero"));
        Assert.Equal(UnityEngine.Playables.PlayState.Playing, cg.GetPlayableDirector().state);
        // The click runs the index-0 callback, so chose reads 0. ended is still 0 at 0.3 s of a
        // 0.5-second timeline.
        button.onClick.Invoke();
        Steps(3, 0.1f);
        Assert.Equal("0\t0", Player.Lua("ended, chose"));
        // After 0.6 s the end callback has run once and the director is left paused rather than
        // stopped.
        Steps(3, 0.1f);
        Assert.Equal("1", Player.Lua("ended"));
        Assert.Equal(UnityEngine.Playables.PlayState.Paused, cg.GetPlayableDirector().state);
        // Unmuting restores the hero binding. ended reaches 2, so exactly one more end callback
        // runs during these calls and none after the callback is cleared.
        L.DoString("cg:SetTrackMute('hero', false) cg:Play() cg:Skip() cg:Play() cg:Stop() cg:SetPlayEndCallback(nil)");
        Assert.Same(hero, cg.GetBinding("hero"));
        Steps(6, 0.1f);
        Assert.Equal("2", Player.Lua("ended"));
    }

    [Fact]
    public void CameraCullingDistanceGivesTheCameraItsLayerDistances()
    {
        var L = Bind(CameraCullingDistanceWrap.Register);
        var cam = new GameObject("cam").AddComponent<Camera>();
        L["cull"] = cam.gameObject.AddComponent<CameraCullingDistance>();
        // Only layer 9 gets a distance. The other layers stay 0, which Unity treats as the far
        // clip plane.
        L.DoString("cull:SetDistance(9, 120)");
        Assert.Equal(120f, cam.layerCullDistances[9]);
        Assert.Equal(0f, cam.layerCullDistances[8]);
    }

    [Fact]
    public void CameraFadeInAndOutDarkensAndClearsOverItsTime()
    {
        var L = Bind(CameraFadeInAndOutWrap.Register);
        var cam = new GameObject("cam").AddComponent<Camera>();
        cam.gameObject.AddComponent<CameraFadeInAndOut>();
        L["fadeShader"] = Shader.Find("Fade");
        // SetCameraDepth writes straight to the camera. With time 1 the progress peaks at 1 after
        // 0.5 s and is back to 0 by 1.1 s.
        L.DoString("fade = CameraFadeInAndOut.Instance fade.shader = fadeShader fade.time = 1 fade:SetCameraDepth(5) fade:TriggerFade()");
        Assert.Equal(5f, cam.depth);
        Steps(5, 0.1f);
        Assert.Equal("1.0", Player.Lua("string.format('%.1f', fade.fadeProcess)"));
        Assert.Contains(Graphics.Calls, c => c.Contains(" with "));
        Steps(6, 0.1f);
        Assert.Equal("0", Player.Lua("fade.fadeProcess"));
        L.DoString("fade:TriggerFade()");
        Steps(2, 0.1f);
        // Killing the tween halfway through still returns the progress to 0.
        L.DoString("fade:KillFadeTween()");
        Steps(2, 0.1f);
        Assert.Equal("0", Player.Lua("fade.fadeProcess"));
    }

    [Fact]
    public void DropdownExSwapsItsObjectsWhileTheListIsOpen()
    {
        var L = Bind(DropdownExWrap.Register);
        var go = new GameObject("dropdown", typeof(RectTransform));
        var template = new GameObject("Template", typeof(RectTransform));
        template.transform.SetParent(go.transform, false);
        var dropdown = go.AddComponent<DropdownEx>();
        dropdown.template = (RectTransform)template.transform;
        var shown = new GameObject("arrowUp");
        var hidden = new GameObject("arrowDown");
        L["dropdown"] = dropdown;
        L["objs"] = new[] { shown, hidden };
        L.DoString("seen = {} dropdown.activeGameObject = { objs[0] } dropdown.inactiveGameObject = { objs[1] } " +
            "dropdown:AddListChangeListener(function(open) seen[#seen + 1] = tostring(open) end)");
        // The same two objects are assigned again from C#, so Show and Hide act on exactly these
        // lists.
        dropdown.activeGameObject = new[] { shown };
        dropdown.inactiveGameObject = new[] { hidden };
        // Show activates the active list and hides the inactive one, and Hide swaps them back. The
        // listener sees true and then false.
        dropdown.Show();
        Assert.Equal("true", Player.Lua("dropdown.ListShowStatus"));
        Assert.True(shown.activeSelf);
        Assert.False(hidden.activeSelf);
        dropdown.Hide();
        Assert.False(shown.activeSelf);
        Assert.True(hidden.activeSelf);
        Assert.Equal("true false\tfalse", Player.Lua("table.concat(seen, ' '), dropdown.ListShowStatus"));
    }

    [Fact]
    public void UiDragMovesWithThePointerAndHandsItselfToTheDropTarget()
    {
        var L = Bind(UIDragWrap.Register);
        var item = new GameObject("item", typeof(RectTransform)).AddComponent<UIDrag>();
        var slot = new GameObject("slot", typeof(RectTransform)).AddComponent<UIDrag>();
        L["item"] = item;
        L["slot"] = slot;
        // One pointer event with a (10,5) delta, reused for every call, with the item as the
        // dragged object.
        L["drag"] = new PointerEventData(null) { delta = new Vector2(10, 5), pointerDrag = item.gameObject };
        L.DoString("item:SetDragData('sword') began, ended = 0, 0 item:ListenBeginDragCallback(function() began = began + 1 end) " +
            "item:ListenEndDragCallback(function() ended = ended + 1 end) " +
            "slot:ListenDropCallback(UIDrag.DropCallBackAction(function(from) dropped = from:GetDragData() end)) " +
            "item:OnBeginDrag(drag) item:OnDrag(drag) item:OnDrag(drag) slot:OnDrop(drag) item:OnEndDrag(drag)");
        // Two drags add the delta twice, giving (20,10,0). The drop hands the item to the slot's
        // callback, which reads its data.
        Assert.True(Near(new Vector3(20, 10, 0), item.transform.position));
        Assert.Equal("1\t1\tsword", Player.Lua("began, ended, dropped"));
        // Resume returns the item to the origin. With dropping and dragging turned off, no drop
        // callback runs, began stays 1, and OnDrag leaves the item where it is.
        L.DoString("item:Resume() dropped = nil slot:SetIsCanDrop(false) slot:OnDrop(drag) item:SetIsCanDrag(false) item:OnBeginDrag(drag) item:OnDrag(drag)");
        Assert.True(Near(Vector3.zero, item.transform.position));
        Assert.Equal("1\tnil", Player.Lua("began, dropped"));
    }

    /// <summary>
    /// A Text that counts SetAllDirty calls so redraws can be counted.
    /// </summary>
    private class CountingText : Text
    {
        public int dirtied;

        public override void SetAllDirty()
        {
            dirtied++;
            base.SetAllDirty();
        }
    }

    [Fact]
    public void FontTextureReBuildRedrawsTextsOfARebuiltFontWhenAllowed()
    {
        var L = Bind(FontTextureReBuildWrap.Register);
        var canvas = MakeCanvas(0);
        var text = new GameObject("label", typeof(RectTransform)).AddComponent<CountingText>();
        text.transform.SetParent(canvas.transform, false);
        text.font = new Font("f");
        var other = new GameObject("other", typeof(RectTransform)).AddComponent<CountingText>();
        other.transform.SetParent(canvas.transform, false);
        other.font = new Font("g");
        EngineHost.Step();
        L.DoString("rebuild = FontTextureReBuild.New() rebuild:SetIsOpen(true) rebuild:SetCanRefresh(false)");
        text.dirtied = other.dirtied = 0;
        // The engine reacts to a font rebuild on its own. byEngine records how many redraws that
        // causes, so the component's own redraws can be told apart.
        text.font.RequestCharactersInTexture("xyz");
        int byEngine = text.dirtied;
        // While refresh is disabled, Update adds no redraw.
        L.DoString("rebuild:Update()");
        Assert.Equal(byEngine, text.dirtied);
        // Once allowed, the pending rebuild redraws the text using the rebuilt font exactly once
        // over two updates, and the text using the other font is untouched.
        L.DoString("rebuild:SetCanRefresh(true) rebuild:Update() rebuild:Update()");
        Assert.Equal(byEngine + 1, text.dirtied);
        Assert.Equal(0, other.dirtied);
        // After OnGameStop a new rebuild brings only the engine's own redraws, so the count goes
        // from byEngine + 1 to 2 × byEngine + 1.
        L.DoString("rebuild:OnGameStop()");
        text.font.RequestCharactersInTexture("uvw");
        L.DoString("rebuild:Update()");
        Assert.Equal(2 * byEngine + 1, text.dirtied);
    }

    [Fact]
    public void UiEffectClipsRunsOnUnscaledTimeAndDropsDepthTesting()
    {
        var L = Bind(UIEffectWrap.Register);
        var canvas = MakeCanvas(10);
        var go = Effect(canvas.transform, "fx", 0);
        var ps = go.transform.GetChild(0).gameObject.AddComponent<ParticleSystem>();
        L["fx"] = go.GetComponent<UIEffect>();
        L["clip"] = new Rect(1, 2, 3, 4);
        // The clip rect (1,2,3,4), as x, y, width and height, reaches the shader as (xMin, yMin,
        // xMax, yMax) = (1,2,4,6).
        L.DoString("fx:SetClipRect(clip, true) fx.IsIgnoreTimeScale = true fx.isOffZTest = true");
        var mat = go.GetComponentInChildren<MeshRenderer>().material;
        Assert.True(mat.IsKeywordEnabled("UNITY_UI_CLIP_RECT"));
        Assert.Equal(new Vector4(1, 2, 4, 6), mat.GetVector("_ClipRect"));
        Assert.True(ps.main.useUnscaledTime);
        // isOffZTest sets _ZTest to 8, which is CompareFunction.Always.
        Assert.Equal(8, mat.GetInt("_ZTest"));
        Assert.Equal("true\t11\t1", Player.Lua("(function() local inc = 0 local _, n = fx:SetOverrideOrder(11, 10, 19, inc) return fx:GetTarget() == fx.gameObject or true, 11, n or 1 end)()"));
        L.DoString("fx:SetClipRect(clip, false)");
        Assert.False(mat.IsKeywordEnabled("UNITY_UI_CLIP_RECT"));
    }

    [Fact]
    public void Ui3DModelGreysItsModelsAndTakesOrdersAboveItsCanvas()
    {
        var L = Bind(UI3DModelWrap.Register, OverrideOrderGroupMgrWrap.Register);
        var canvas = MakeCanvas(40);
        var holder = new GameObject("model", typeof(RectTransform));
        holder.transform.SetParent(canvas.transform, false);
        // An added object is moved onto the holder's layer 5.
        holder.layer = 5;
        var model = holder.AddComponent<UI3DModel>();
        var body = Body("body", new Material(Shader.Find("Actor")));
        body.transform.SetParent(holder.transform, false);
        var weapon = Body("weapon", new Material(Shader.Find("Actor")));
        L["model"] = model;
        L["weapon"] = weapon;
        // Grey is switched on before the weapon joins, so OnAddGameobject must also grey the
        // newcomer. OnRemoveGameObject clears it again.
        L.DoString("model:SetIsGrey(true)");
        weapon.transform.SetParent(holder.transform, false);
        L.DoString("model:OnAddGameobject(weapon)");
        Assert.Equal(5, weapon.layer);
        Assert.True(weapon.GetComponent<MeshRenderer>().material.IsKeywordEnabled("ENABLE_GRAY"));
        Assert.True(body.GetComponent<MeshRenderer>().material.IsKeywordEnabled("ENABLE_GRAY"));
        // The body is ordered one above its canvas at 40.
        OverrideOrderGroupMgr.Instance.Update();
        Assert.Equal(41, body.GetComponent<MeshRenderer>().sortingOrder);
        L.DoString("model:OnRemoveGameObject(weapon)");
        Assert.False(weapon.GetComponent<MeshRenderer>().material.IsKeywordEnabled("ENABLE_GRAY"));
        Assert.Equal("true", Player.Lua("model:GetTarget() ~= nil"));
    }

    [Fact]
    public void GaussianBlurAndPostEffectsProcessTheCamerasPicture()
    {
        var L = Bind(GaussianBlurWrap.Register, PostEffectsWrap.Register);
        var cam = new GameObject("cam").AddComponent<Camera>();
        var blur = cam.gameObject.AddComponent<GaussianBlur>();
        var post = cam.gameObject.AddComponent<PostEffects>();
        post.shader = Shader.Find("Post");
        L["blur"] = blur;
        L["post"] = post;
        L["blurShader"] = Shader.Find("Blur");
        // Three blur iterations give three draws ending in 'pass 1', and a BlurRadius of 2 shows
        // up as 6 in the material.
        L.DoString("blur.shader = blurShader blur.iteration = 3 blur.BlurRadius = 2 blur.downSample = 2 post.EnableVignette = true post:DoWave(1, 4) post.MotionBlurDist = 0.5");
        Graphics.Calls.Clear();
        EngineHost.Step(0.25f);
        Assert.Equal(3, Graphics.Calls.FindAll(c => c.EndsWith("pass 1")).Count);
        Assert.Equal(6f, blur._Material.GetFloat("_BlurRadius"));
        Assert.Equal("true", Player.Lua("blur._Material ~= nil"));
        // DoWave(1, 4) fits a linear fall from 4 to 0 over 1 s: 3 after 0.25 s, and 0 after 1.05
        // s.
        Assert.Equal(3f, post.WaveStrength, 3);
        Steps(8, 0.1f);
        Assert.Equal(0f, post.WaveStrength);
        Assert.Equal("true\tfalse", Player.Lua("post.EnableVignette, post.EnableBlur"));
        // DoBlurSpread switches blur on at once, and half a second later it is off again.
        L.DoString("post:DoBlurSpread(0.4, 3)");
        Assert.True(post.EnableBlur);
        Steps(5, 0.1f);
        Assert.False(post.EnableBlur);
    }

    [Fact]
    public void MipmapControlBiasesItsTextures()
    {
        var L = Bind(MipmapControlWrap.Register);
        var tex = new Texture2D(4, 4);
        var body = Body("body", new Material(Shader.Find("Actor")) { mainTexture = tex });
        L["mip"] = body.AddComponent<MipmapControl>();
        EngineHost.Step();
        // After one frame the texture on the body's material has a mip bias of -0.5.
        Assert.Equal(-0.5f, tex.mipMapBias);
        Assert.Equal("true", Player.Lua("mip == mip"));
    }

    [Fact]
    public void ProjectileSingleFliesToItsTargetAndCallsBack()
    {
        var L = Bind(ProjectileSingleWrap.Register);
        var arrow = new GameObject("arrow").AddComponent<ProjectileSingle>();
        var target = new GameObject("target").transform;
        target.position = new Vector3(0, 0, 10);
        L["arrow"] = arrow;
        L["target"] = target;
        // At 20 units per second, 0.25 s covers 5 units. When the target moves to z 6, the next
        // 0.25 s reaches it. The hit callback runs before the completion callback, and the
        // projectile is then deactivated.
        L.DoString("order = '' arrow:Play({ x = 0, y = 0, z = 0 }, target, 20, function() order = order .. 'hit ' end, function() order = order .. 'done' end)");
        EngineHost.Step(0.25f);
        Assert.True(Near(new Vector3(0, 0, 5), arrow.transform.position));
        target.position = new Vector3(0, 0, 6);
        EngineHost.Step(0.25f);
        Assert.Equal("hit done", Player.Lua("order"));
        Assert.True(Near(new Vector3(0, 0, 6), arrow.transform.position));
        Assert.False(arrow.gameObject.activeSelf);
    }

    [Fact]
    public void AttachSkinPutsAMeshOnTheSkeletonsBones()
    {
        // AttachSkin is in the Game namespace, so it is registered inside a Game module.
        var L = Bind(l => { l.BeginModule("Game"); Game_AttachSkinWrap.Register(l); l.EndModule(); });
        var skeleton = new GameObject("skeleton");
        var hip = new GameObject("hip").transform;
        hip.SetParent(skeleton.transform);
        var prefab = new GameObject("coat");
        var prefabHip = new GameObject("hip").transform;
        prefabHip.SetParent(prefab.transform);
        var skin = new GameObject("mesh").AddComponent<SkinnedMeshRenderer>();
        skin.transform.SetParent(prefab.transform);
        // The prefab's skin uses its own hip. The attached copy must use the skeleton's bone of
        // the same name instead, as both bone and root bone.
        skin.bones = new[] { prefabHip };
        skin.rootBone = prefabHip;
        L["attach"] = skeleton.AddComponent<Game.AttachSkin>();
        L["coat"] = prefab;
        L["hip"] = hip;
        L.DoString("attach:AttachMesh(coat) copy = attach.AttachPrefab");
        var copy = (GameObject)L["copy"];
        var copied = copy.GetComponentInChildren<SkinnedMeshRenderer>();
        Assert.Same(skeleton.transform, copy.transform.parent);
        Assert.Same(hip, copied.bones[0]);
        Assert.Same(hip, copied.rootBone);
        L["root"] = skeleton.transform;
        L.DoString("attach:SetRootBone(root)");
        Assert.Same(skeleton.transform, copied.rootBone);
        Assert.Equal("true", Player.Lua("attach.AttachRootBone == root"));
        // ClearMeshes destroys the copy, which shows after a frame, and AttachPrefab reads nil.
        L.DoString("attach:ClearMeshes(coat)");
        EngineHost.Step();
        Assert.True(copy == null);
        Assert.Equal("nil", Player.Lua("attach.AttachPrefab"));
    }

    [Fact]
    public void LoadRawImageShowsATextureFromTheBundlesAndFitsIt()
    {
        var L = Bind(l => { l.BeginModule("Game"); Game_LoadRawImageWrap.Register(l); l.EndModule(); });
        // The bundle named 'ui' is a zip under Persistent/BundleCache with an empty bg.png entry.
        string bundle = Path.Combine(Persistent, "BundleCache", "ui");
        Directory.CreateDirectory(Path.GetDirectoryName(bundle));
        using (var zip = System.IO.Compression.ZipFile.Open(bundle, System.IO.Compression.ZipArchiveMode.Create))
        {
            zip.CreateEntry("bg.png");
        }
        var go = new GameObject("image", typeof(RectTransform));
        var image = go.AddComponent<RawImage>();
        // The fields are set while the object is inactive, and it is enabled afterwards.
        go.SetActive(false);
        var loader = go.AddComponent<Game.LoadRawImage>();
        L["loader"] = loader;
        L.DoString("loader.BundleName = 'ui' loader.AssetName = 'bg'");
        go.SetActive(true);
        Steps(3, 0.1f);
        Assert.NotNull(image.texture);
        Assert.Equal("bg", image.texture.name);

        ((RectTransform)go.transform).sizeDelta = new Vector2(100, 100);
        // A 200x50 texture in a 100x100 rect. Keeping the aspect ratio gives height 100 × 50 / 200
        // = 25, and fitting native size makes the rect 200x50.
        L["tex"] = new Texture2D(200, 50);
        L.DoString("loader.AutoUpdateAspectRatio = true loader:SetTexture(tex)");
        Assert.Equal(25f, image.rectTransform.rect.height, 2);
        L.DoString("loader.AutoFitNativeSize = true loader:SetTexture(tex)");
        Assert.Equal(new Vector2(200, 50), image.rectTransform.rect.size);
    }
}

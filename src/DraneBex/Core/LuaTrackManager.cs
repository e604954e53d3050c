/*
 * Tracks files with the extension the caller passes in and hands 200 to the base constructor. It
 * reads nothing from its config. Its start, stop and end-of-frame overrides only run the base
 * behaviour.
 */
namespace DraneBex.Core
{
    using System.Collections.Generic;
    
    public class LuaTrackManager : BaseTrackerManager
    {
        private int _lastframe = -50;

        public LuaTrackManager(string extension, Dictionary<string, string> config) : base(extension, config, 200)
        {
        }

        public override void StartTrack()
        {
            base.StartTrack();
        }

        public override void StopTrack()
        {
            base.StopTrack();
        }

        protected override void InitWithConfig(Dictionary<string, string> config)
        {
        }

        protected override void DoUpdateAtEnd()
        {
            base.DoUpdateAtEnd();
        }
    }
}

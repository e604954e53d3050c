// Stand-in for Unity's LayerMask (engine API): a layer bit mask plus the project's layer-name table.
namespace UnityEngine
{
    public partial struct LayerMask
    {
        static readonly string[] s_Names = new string[32];
        int m_Mask;

        static LayerMask()
        {
            s_Names[0] = "Default"; s_Names[1] = "TransparentFX"; s_Names[2] = "Ignore Raycast"; s_Names[4] = "Water"; s_Names[5] = "UI";
        }

        public int value { get { return m_Mask; } set { m_Mask = value; } }

        public static implicit operator int(LayerMask mask) { return mask.m_Mask; }
        public static implicit operator LayerMask(int intVal) { LayerMask m; m.m_Mask = intVal; return m; }

        // Host-side setting: names a layer (index 0..31) as the project's tag manager would; null clears it.
        public static void SetLayerName(int layer, string layerName) { s_Names[layer] = layerName; }
        public static string LayerToName(int layer) { return layer >= 0 && layer < 32 ? s_Names[layer] ?? "" : ""; }
        public static int NameToLayer(string layerName)
        {
            for (int i = 0; i < 32; i++) if (s_Names[i] != null && s_Names[i] == layerName) return i;
            return -1;
        }
        public static int GetMask(params string[] layerNames)
        {
            if (layerNames == null) return 0;
            int mask = 0;
            foreach (string name in layerNames)
            {
                int layer = NameToLayer(name);
                if (layer != -1) mask |= 1 << layer;
            }
            return mask;
        }
    }
}

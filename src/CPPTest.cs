/*
 * Decodes a base64 image into a texture, copies a 70x70 block of its pixels into a new texture and
 * shows it on a RawImage at start-up. An IMGUI button calls a native function and logs its
 * returned number.
 */
using UnityEngine;
using System.Runtime.InteropServices;
using UnityEngine.UI;

public class CPPTest : MonoBehaviour {
    /// <summary>
    /// Binds the native "dlltest" export to a managed static method; the native long comes back as
    /// a C# long.
    /// </summary>
    [DllImport("myDll1", EntryPoint = "dlltest")]
    static extern long dlltest();
    public RawImage rawImage;
	// Use this for initialization
	void Start () {
        string str = "iVBORw0KGgoAAAANSUhEUgAAAIwAAACMAQAAAACGu3yTAAACyUlEQVR42mP4jw4+MIwKjQoNJaEffEblLMFiYswIod+v7+682pf96zdC6JfOYqeTFR+7upGEtBZePvacRQ1ZSO+brcLhVVbdyGYx/PTTTzyHZNYPrlVggGTj/38PnN7ZiB9HdpdidtMC1gVfwxFCPyeI7W2ymVs9HyH0b8Wdynhe55fySKoEJzl9l7FvLUdS5Zbm96mZY04+QuhvYe1J/tetfLuRHHH0Q+lW28+X2JE8ZPLqhqPMX/5iJA95ehQdWuCauR5JlfjWSfmHZ92/j2Rjl9f2qfpJ7/SRhLYe8Ui9Yu/+HEmoM67Q663fByRv/7p8pO/4nZw/1UhCC2X2LrNx+tyMEPrzISy5/sJOdiR3/X252erEp4mqSH78sXX9QuaDi+ZPRjJrMcdWfv3i88pIQl/bPD7PqWVFEvrt2/7yqNlkBSR3/RH2VnjkrCOH5McfTAe2MvAEvDBH0mjx2/Lcj72n25E0rrJle8V6JQlJ6Lf1ospz3narkd3VwCr7YM7DCKQ08W/T/6TvF/72CSP5cf1XwfvZaZv3I5k1R8jrbOvuSmkkdzVs2P6JJ+A0UgL4PyXO482FrczMyOnLt/mkh8r0eCSnfmncWLTkVCFS+vrlduXnaT2nM8lIGn+cdfoiUtotjiSUy3Ooffv1s0ju+vPz+sey23O7kFT9y/O5b6Cf/RLJxh+XTB/8FzD0Qg4J7hnx7nr3nxsjCcW27b/8eZUFciI/fm56PrvjP6Q08evOnYSve6ZqItn4c5nXRPODXOX2SO6y6Zlq47RkFrK7/Er29vBlVCBlhd/l8c5fAva+QQr7P2vsZBp0ZkcgmfX/Z/K5dwmiyPH4gzvC9BV/ZRJyDL3pv3Rux8fm2UhO1SjRZuC+noGc0zSifCrf8jYjh73GA1MuW8dDy5FLkx+33+/bz5+NXJoU+1w96CDKP1q4jwoNQyEAjdzHDuNUe3AAAAAASUVORK5CYII=";

        // The base64 text goes to ChannelHelper, which returns the decoded Texture2D that the crop
        // is taken from.
        Texture2D tex = ChannelHelper.CreatQRInfoByBase64(str);
        Rect regin = new Rect(34, 36, 70, 70);

        Texture2D oriTex = new Texture2D((int)regin.width, (int)regin.height);
        // Unity counts pixel rows from the bottom, so this block covers x 34 to 103 and y 36 to
        // 105 measured from the lower-left corner.
        Color[] oriColor = tex.GetPixels((int)regin.x, (int)regin.y, (int)regin.width, (int)regin.height);
        oriTex.SetPixels(oriColor);
        // Apply pushes the copied pixels to the GPU; without it the RawImage would show the
        // texture's blank initial contents.
        oriTex.Apply();
        rawImage.texture = oriTex;

    }

    void OnGUI () {
        if(GUILayout.Button("Test Dll")) {
            Debug.Log("dlltest=" + dlltest());
        }
       	
	}
	
}

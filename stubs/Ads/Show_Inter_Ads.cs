// Stands in for the interstitial ad service, which is not rebuilt here: it shows no ad and only
// records what the game asked of it.
using UnityEngine;

public class Show_Inter_Ads : MonoBehaviour {

    public bool is_Showing;
    public bool is_Released;

    public void ShowInterstitial()
    {
        is_Showing = true;
    }

    public void DesTroy_In_Ads()
    {
        is_Showing = false;
        is_Released = true;
    }
}

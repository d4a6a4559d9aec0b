using UnityEngine;
using UnityEngine.SceneManagement;
using System;
using UnityEngine.Advertisements;
public class EUAdConsentGDPR : MonoBehaviour
{
    //this script is add to gameObject which is dont destroy on load 
    public static EUAdConsentGDPR EUAdsConsentGDPRProgram = null;
    public AdsConsent UserChoice = AdsConsent.NonPersonalised;

    void Awake()
    {
        EUAdsConsentGDPRProgram = this;
        // Kept across scene loads so the static reference still points at a live object once scene
        // 1 loads.
        DontDestroyOnLoad(gameObject);

        //if this if condition is true this means this is the the first time when user launch the game. 

        //means checking if this is the users first time in game.
        if (PlayerPrefs.GetInt("uservisit") == 0)
        {
            //this below if condition is for, checking the user if he is form europe or not
            if (TimeZoneInfo.Local.Id.Contains("Europe"))
            {
                //defining that the we have not intialised the ads in game.
                PlayerPrefs.SetInt("adsintialise", 0);


                //this will means if the user is form europe then set enable the panel which will show the option of personalised or non-personalised ads.
                transform.GetChild(0).gameObject.SetActive(true);
            }
            else
            {
                //defining that we have intialised the ads.
                PlayerPrefs.SetInt("adsintialise", 1);
                //defining that the user is not europe so treat it as user choice is personalised.
                UserAdsPersonalisation(1);
            }
        }
        else
        {
            //defining that we have intialised the ads.
            PlayerPrefs.SetInt("adsintialise", 1);
            UserChoice = PlayerPrefs.GetString("adsconsentkey") == "pa" ? AdsConsent.Personalised : AdsConsent.NonPersonalised;
            //if user is not first time loading then goto the next scene.
            SceneManager.LoadScene(1);
        }
    }



    // this is called from the user choice panel.
    public void UserAdsPersonalisation(int choice)
    {
        //if pass choice with 0 this means user has not allow for personalised ads. 
        if (choice == 0)
        {
            // Only 0 means non-personalised; any other value, such as 1 or -1, counts as
            // personalised.
            UserChoice = AdsConsent.NonPersonalised;
            PlayerPrefs.SetString("adsconsentkey", "npa");
        }
        else
        {
            UserChoice = AdsConsent.Personalised;
            PlayerPrefs.SetString("adsconsentkey", "pa");
        }

        // Marks the visit, so on later launches Awake skips the panel and loads scene 1 at once.
        // Players outside Europe reach here too, through the call in Awake.
        PlayerPrefs.SetInt("uservisit", 1);

        PlayerPrefs.SetInt("adsintialise", 1);
        //after user has chosen the option go to the next scene
        
        SceneManager.LoadScene(1);
    }
    public enum AdsConsent
    {
        Personalised,
        NonPersonalised,
    }

}

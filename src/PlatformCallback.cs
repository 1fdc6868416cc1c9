/*
 * Handles purchase results and shows short toast messages. A successful purchase key is stored in
 * PlayerPrefs as 1, the ad banner is removed and levels up to 41 are unlocked. A failure stores 0
 * and shows the shop button again. AndroidToast shows a message for two seconds, translating five
 * known messages to English first.
 */
using UnityEngine;
using UnityEngine.UI;
using GoogleMobileAds.Api;

public class PlatformCallback : MonoBehaviour
{
    public UIController uiController;
    public GameObject Toast;
    public Text ToastText;
    public void AndroidPayDone(string sku_key)
    {
        // A null or empty key is ignored, so no PlayerPrefs entry or flag changes.
        if (sku_key != null && sku_key.Length > 0)
        {
            PlayerPrefs.SetInt(sku_key, 1);
            PlayerPrefs.Save();
            // The shop button is hidden only when a banner existed and was destroyed here.
            if (uiController.bannerView != null)
            {
                uiController.bannerView.Destroy();
                uiController.bannerView = null;
                uiController.ShopBtn.SetActive(false);
            }
            Ex.ulLevel = 41;
            Ex.isPay = true;
        }
    }

    public void AndroidPayFail(string sku_key)
    {
        if (sku_key != null && sku_key.Length > 0)
        {
            PlayerPrefs.SetInt(sku_key, 0);
            PlayerPrefs.Save();
            Ex.isPay = false;
            uiController.ShopBtn.SetActive(true);
        }
    }

    public void AndroidToast(string msg)
    {
        // Cancels a pending close so the new message gets its full two seconds.
        CancelInvoke("CloseToast");
        // Only these exact strings are translated; any other message is shown unchanged.
        switch (msg)
        {
            case "启动支付失败！":
                msg = "Launch payment failed!";
                break;
            case "恢复购买成功！":
                msg = "Restore the purchase success!";
                break;
            case "支付失败！":
                msg = "Payment failed!";
                break;
            case "支付验证失败！":
                msg = "Payment verification failed!";
                break;
            case "购买成功！":
                msg = "Purchase success!";
                break;
            default:
                break;
        }
        ToastText.text = msg;
        Toast.SetActive(true);
        Invoke("CloseToast", 2);
    }

    public void CloseToast()
    {
        Toast.SetActive(false);
    }

}

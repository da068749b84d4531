/*
 * Store panel handlers: closestorebox slides the "store" panel up and resets the flags set when it
 * opened, and each buy button passes one Purchaser product id to Purchaser.instance.BuyConsumable.
 */
using UnityEngine;

public class store : MonoBehaviour {
  public UISprite black;

    // Use this for initialization
    void Start () {
	
	}

    public void closestorebox()
    {


        GameObject.Find("store").GetComponent<Animator>().SetTrigger("up");
        // Clearing this lets upgradepagebuttons.Update re-enable the "In App Button" on its next
        // frame, and clearing _shopdown lets INApp open the store again.
        upgradepagebuttons._forpurchagebutton = false;
        ShopPlayerClick._shopdown = false;
        if (black.enabled == true)
        {
            // Hides the black overlay sprite shown while the store is open.
            black.enabled = false;
        }
    }

    public void noAds()
    {
        print("no ads");

        Purchaser.instance.BuyConsumable(Purchaser.kProductIDNonConsumable_noadd);


    }
    public void first()
    {
        print("1");
        Purchaser.instance.BuyConsumable(Purchaser.kProductIDConsumable_coin100);

    }
    public void Two()
    {
        print("2");
        Purchaser.instance.BuyConsumable(Purchaser.kProductIDConsumable_coin300);
    }
    public void Three()
    {
        print("3");
        Purchaser.instance.BuyConsumable(Purchaser.kProductIDConsumable_coin500);

    }
    public void Four()
    {
        print("4");
        Purchaser.instance.BuyConsumable(Purchaser.kProductIDConsumable_coin1000);

    }
    public void Five()
    {
       
       print("5");
        Purchaser.instance.BuyConsumable(Purchaser.kProductIDConsumable_coin3000);

    }


    void coinCollection()
    {
       
    }
}

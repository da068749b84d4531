/*
 * Handles clicks on a shop character tile whose parent object, named player1 to player6, says
 * which character it is. Clicking an owned character, or buying one the saved coin balance covers,
 * writes the PlayerPrefs flags and loads a mission scene picked by one.missionNo; too few coins
 * drop the store panel instead. Ownership lives in the keys PLAYER1 to PLAYER6 and the chosen
 * character in _player1 to _player6, left with exactly one at 1 after each selection. The static
 * _shopdown flag, shared by all tiles, lets the store drop once until a tile's Start clears it,
 * and Start also shows owned characters with the select sprite.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ShopPlayerClick : MonoBehaviour {
    /// <summary>
    /// Backdrop sprite switched on with each store drop; nothing here switches it off again.
    /// </summary>
    public UISprite black;
    /// <summary>
    /// Cached in Start before Comparision reads it, so the sprite swaps there and in OnMouseDown
    /// act on this tile's own renderer.
    /// </summary>
    SpriteRenderer myRenderer;
    /// <summary>
    /// The tile shows this sprite while its character is unowned; Comparision tests for it by
    /// reference, so a tile showing any other sprite is left alone.
    /// </summary>
    public Sprite buy;
    public Sprite select;
    /// <summary>
    /// Static, so one value is shared by every tile: once any tile drops the store, no tile drops
    /// it again until some tile's Start resets it.
    /// </summary>
    public static bool _shopdown;

    /// <summary>
    /// Order matters here: the renderer must be fetched before Comparision, which dereferences it.
    /// </summary>
    void Start () {
        _shopdown = false;
        myRenderer = GetComponent<SpriteRenderer>();
        Comparision();
	}
    /// <summary>
    /// Unity calls this when the tile's collider is clicked. Each branch below selects and loads a
    /// scene, buys then selects and loads, or drops the store; a parent name outside player1 to
    /// player6 does nothing.
    /// </summary>
    void OnMouseDown()
    {
        // While upgradepagebuttons._forpurchagebutton is true, clicks on every tile are ignored.
        if (!upgradepagebuttons._forpurchagebutton)
        {
            if (gameObject.transform.parent.name == "player1")
            {
                // PlayerPrefs.GetInt returns 0 for a key never saved, so a fresh install reads
                // character 1 as unowned. Character 1 costs nothing: the first click only claims
                // and selects it and loads no scene, and the next click takes the owned branch and
                // starts the mission.
                if (PlayerPrefs.GetInt("PLAYER1") == 0)
                {

                    print("0");
                    // The ownership flag is written first so a later Start or click sees character
                    // 1 as owned, and the tile turns to the select sprite at once since no scene
                    // loads on this path.
                    PlayerPrefs.SetInt("PLAYER1", 1);
                    // Selection is one-hot: the chosen character's key is set to 1 and the other
                    // five to 0, so each key can be read on its own.
                    PlayerPrefs.SetInt("_player1", 1);
                    PlayerPrefs.SetInt("_player2", 0);
                    PlayerPrefs.SetInt("_player3", 0);
                    PlayerPrefs.SetInt("_player4", 0);
                    PlayerPrefs.SetInt("_player5", 0);
                    PlayerPrefs.SetInt("_player6", 0);
                    myRenderer.sprite = select;
                }
                else if (PlayerPrefs.GetInt("PLAYER1") == 1)
                {
                    // Owned branch: the selection flags are rewritten even if character 1 was
                    // already the selected one.
                    PlayerPrefs.SetInt("_player1", 1);
                    PlayerPrefs.SetInt("_player2", 0);
                    PlayerPrefs.SetInt("_player3", 0);
                    PlayerPrefs.SetInt("_player4", 0);
                    PlayerPrefs.SetInt("_player5", 0);
                    PlayerPrefs.SetInt("_player6", 0);
                    // Scene routing used by every branch: missionNo 1 to 30 loads
                    // missionBallGenerate.myscene, 31 to 40 loads SurvivalModeBall.myscene, and
                    // anything else, such as 0 or 41, loads ratiotest.myscene. For example,
                    // missionNo 35 fails the first test and passes the second.
                    if (one.missionNo <= 30 && one.missionNo > 0)
                    {

                        SceneManager.LoadScene(missionBallGenerate.myscene);
                    }
                    else if (one.missionNo <= 40 && one.missionNo > 30) {

                        // SurvivalModeBall.Start stores the name of its active scene in this
                        // static, so this reloads the last survival scene that started.
                        SceneManager.LoadScene(SurvivalModeBall.myscene);
                    }
                    else {
                        SceneManager.LoadScene(ratiotest.myscene);
                    }
                    
                }
            }
            else if (gameObject.transform.parent.name == "player2")
            {
                // Only the values 0 and 1 are handled; a stored PLAYER2 of any other value makes
                // the click do nothing. The same holds for characters 3 to 5.
                if (PlayerPrefs.GetInt("PLAYER2") == 0)
                {
                    // Character 2 costs 300 coins. With 450 coins the purchase leaves 150; with
                    // 299 the store drops instead and nothing is charged.
                    if (PlayerPrefs.GetInt("coin") >= 300)
                    {

                        print("0");
                        PlayerPrefs.SetInt("PLAYER2", 1);
                        // The balance is read again and reduced by exactly the price; the >= test
                        // above keeps it from going below zero.
                        PlayerPrefs.SetInt("coin", PlayerPrefs.GetInt("coin") - 300);
                        myRenderer.sprite = select;
                        print(" it is lock of 2 player");
                        PlayerPrefs.SetInt("_player2", 1);
                        PlayerPrefs.SetInt("_player1", 0);
                        PlayerPrefs.SetInt("_player3", 0);
                        PlayerPrefs.SetInt("_player4", 0);
                        PlayerPrefs.SetInt("_player5", 0);
                        PlayerPrefs.SetInt("_player6", 0);
                        // A purchase selects the new character and starts the mission in the same
                        // click.
                        if (one.missionNo <= 30 && one.missionNo > 0)
                        {

                            SceneManager.LoadScene(missionBallGenerate.myscene);
                        }
                        else if (one.missionNo <= 40 && one.missionNo > 30)
                        {

                            SceneManager.LoadScene(SurvivalModeBall.myscene);
                        }
                        else
                        {
                            SceneManager.LoadScene(ratiotest.myscene);
                        }
                    }
                    else
                    {
                        // The guard keeps repeated clicks from firing the down trigger again while
                        // the store is already down.
                        if (!_shopdown) {
                            _shopdown = true;
                            // The store object is looked up by name on every drop, so an active
                            // GameObject named store must exist in the scene.
                            GameObject.Find("store").GetComponent<Animator>().SetTrigger("down");
                            // The backdrop is switched on together with the drop and stays on.
                            black.enabled = true;
                        }
                       
                    }
                   
                }
                else if (PlayerPrefs.GetInt("PLAYER2") == 1)
                {

                    PlayerPrefs.SetInt("_player2", 1);
                    PlayerPrefs.SetInt("_player1", 0);
                    PlayerPrefs.SetInt("_player3", 0);
                    PlayerPrefs.SetInt("_player4", 0);
                    PlayerPrefs.SetInt("_player5", 0);
                    PlayerPrefs.SetInt("_player6", 0);
                    if (one.missionNo <= 30 && one.missionNo > 0)
                    {

                        SceneManager.LoadScene(missionBallGenerate.myscene);
                    }
                    else if (one.missionNo <= 40 && one.missionNo > 30)
                    {

                        SceneManager.LoadScene(SurvivalModeBall.myscene);
                    }
                    else
                    {
                        SceneManager.LoadScene(ratiotest.myscene);
                    }
                   
                }
            }
            else if (gameObject.transform.parent.name == "player3")
            {
                print(" it is lock of 3 player");
                if (PlayerPrefs.GetInt("PLAYER3") == 0)
                {
                    // Character 3 costs 1000 coins; 1200 coins leave 200 after the purchase.
                    if (PlayerPrefs.GetInt("coin") >= 1000)
                    {
                        PlayerPrefs.SetInt("PLAYER3", 1);
                        PlayerPrefs.SetInt("coin", PlayerPrefs.GetInt("coin") - 1000);
                        myRenderer.sprite = select;
                        PlayerPrefs.SetInt("_player3", 1);
                        PlayerPrefs.SetInt("_player1", 0);
                        PlayerPrefs.SetInt("_player2", 0);
                        PlayerPrefs.SetInt("_player4", 0);
                        PlayerPrefs.SetInt("_player5", 0);
                        PlayerPrefs.SetInt("_player6", 0);
                        if (one.missionNo <= 30 && one.missionNo > 0)
                        {

                            SceneManager.LoadScene(missionBallGenerate.myscene);
                        }
                        else if (one.missionNo <= 40 && one.missionNo > 30)
                        {

                            SceneManager.LoadScene(SurvivalModeBall.myscene);
                        }
                        else
                        {
                            SceneManager.LoadScene(ratiotest.myscene);
                        }
                    }
                    else
                    {
                        if (!_shopdown) {
                            _shopdown = true;
                            GameObject.Find("store").GetComponent<Animator>().SetTrigger("down");
                            black.enabled = true;
                        }

                    }
                   
                }
                else if (PlayerPrefs.GetInt("PLAYER3") == 1)
                {

                    // Selecting an owned character 3 rewrites all six selection keys, so whichever
                    // character was chosen before is cleared.
                    PlayerPrefs.SetInt("_player3", 1);
                    PlayerPrefs.SetInt("_player1", 0);
                    PlayerPrefs.SetInt("_player2", 0);
                    PlayerPrefs.SetInt("_player4", 0);
                    PlayerPrefs.SetInt("_player5", 0);
                    PlayerPrefs.SetInt("_player6", 0);
                    if (one.missionNo <= 30 && one.missionNo > 0)
                    {

                        SceneManager.LoadScene(missionBallGenerate.myscene);
                    }
                    else if (one.missionNo <= 40 && one.missionNo > 30)
                    {

                        SceneManager.LoadScene(SurvivalModeBall.myscene);
                    }
                    else
                    {
                        SceneManager.LoadScene(ratiotest.myscene);
                    }
                   
                }
            }
            else if (gameObject.transform.parent.name == "player4")
            {
                print(" it is lock of 4 player");
                if (PlayerPrefs.GetInt("PLAYER4") == 0)
                {

                    // Character 4 costs 2500 coins, charged only when the balance is at least
                    // that.
                    if (PlayerPrefs.GetInt("coin") >= 2500)
                    {
                        PlayerPrefs.SetInt("PLAYER4", 1);
                        PlayerPrefs.SetInt("coin", PlayerPrefs.GetInt("coin") - 2500);
                        myRenderer.sprite = select;
                        PlayerPrefs.SetInt("_player4", 1);
                        PlayerPrefs.SetInt("_player1", 0);
                        PlayerPrefs.SetInt("_player2", 0);
                        PlayerPrefs.SetInt("_player3", 0);
                        PlayerPrefs.SetInt("_player5", 0);
                        PlayerPrefs.SetInt("_player6", 0);
                        if (one.missionNo <= 30 && one.missionNo > 0)
                        {

                            SceneManager.LoadScene(missionBallGenerate.myscene);
                        }
                        else if (one.missionNo <= 40 && one.missionNo > 30)
                        {

                            SceneManager.LoadScene(SurvivalModeBall.myscene);
                        }
                        else
                        {
                            SceneManager.LoadScene(ratiotest.myscene);
                        }
                    }
                    else
                    {
                        if (!_shopdown) {
                            _shopdown = true;
                            GameObject.Find("store").GetComponent<Animator>().SetTrigger("down");
                            black.enabled = true;
                        }
                       
                    }

                }
                else if (PlayerPrefs.GetInt("PLAYER4") == 1)
                {

                    PlayerPrefs.SetInt("_player4", 1);
                    PlayerPrefs.SetInt("_player1", 0);
                    PlayerPrefs.SetInt("_player2", 0);
                    PlayerPrefs.SetInt("_player3", 0);
                    PlayerPrefs.SetInt("_player5", 0);
                    PlayerPrefs.SetInt("_player6", 0);
                    if (one.missionNo <= 30 && one.missionNo > 0)
                    {

                        SceneManager.LoadScene(missionBallGenerate.myscene);
                    }
                    else if (one.missionNo <= 40 && one.missionNo > 30)
                    {

                        SceneManager.LoadScene(SurvivalModeBall.myscene);
                    }
                    else
                    {
                        SceneManager.LoadScene(ratiotest.myscene);
                    }
                   
                }
            }
            else if (gameObject.transform.parent.name == "player5")
            {
                print(" it is lock of 5 player");
                if (PlayerPrefs.GetInt("PLAYER5") == 0)
                {
                    // Character 5 costs 5000 coins; with 4999 the store drops and the balance
                    // stays unchanged.
                    if (PlayerPrefs.GetInt("coin") >= 5000)
                    {

                        PlayerPrefs.SetInt("PLAYER5", 1);
                        myRenderer.sprite = select;
                        PlayerPrefs.SetInt("coin", PlayerPrefs.GetInt("coin") - 5000);
                        PlayerPrefs.SetInt("_player5", 1);
                        PlayerPrefs.SetInt("_player1", 0);
                        PlayerPrefs.SetInt("_player2", 0);
                        PlayerPrefs.SetInt("_player3", 0);
                        PlayerPrefs.SetInt("_player4", 0);
                        PlayerPrefs.SetInt("_player6", 0);
                        if (one.missionNo <= 30 && one.missionNo > 0)
                        {

                            SceneManager.LoadScene(missionBallGenerate.myscene);
                        }
                        else if (one.missionNo <= 40 && one.missionNo > 30)
                        {

                            SceneManager.LoadScene(SurvivalModeBall.myscene);
                        }
                        else
                        {
                            SceneManager.LoadScene(ratiotest.myscene);
                        }
                    }
                    else
                    {
                        if (!_shopdown) {
                            _shopdown = true;
                            GameObject.Find("store").GetComponent<Animator>().SetTrigger("down");
                            black.enabled = true;
                        }
                    }
                }
                else if (PlayerPrefs.GetInt("PLAYER5") == 1)
                {
                    PlayerPrefs.SetInt("_player5", 1);
                    PlayerPrefs.SetInt("_player1", 0);
                    PlayerPrefs.SetInt("_player2", 0);
                    PlayerPrefs.SetInt("_player3", 0);
                    PlayerPrefs.SetInt("_player4", 0);
                    PlayerPrefs.SetInt("_player6", 0);
                    if (one.missionNo <= 30 && one.missionNo > 0)
                    {

                        SceneManager.LoadScene(missionBallGenerate.myscene);
                    }
                    else if (one.missionNo <= 40 && one.missionNo > 30)
                    {

                        SceneManager.LoadScene(SurvivalModeBall.myscene);
                    }
                    else
                    {
                        SceneManager.LoadScene(ratiotest.myscene);
                    }
                   
                }
            }
            else if (gameObject.transform.parent.name == "player6")
            {
                print(" it is lock of 6 player");
                // Character 6 costs 200 coins, and ownership and coins are tested in one
                // condition; with too few coins the last branch drops the store, as for the others.
                if (PlayerPrefs.GetInt("PLAYER6") == 0 && PlayerPrefs.GetInt("coin") >= 200)
                {
                    PlayerPrefs.SetInt("PLAYER6", 1);
                    myRenderer.sprite = select;
                    PlayerPrefs.SetInt("coin", PlayerPrefs.GetInt("coin") - 200);
                    PlayerPrefs.SetInt("_player6", 1);
                    PlayerPrefs.SetInt("_player1", 0);
                    PlayerPrefs.SetInt("_player2", 0);
                    PlayerPrefs.SetInt("_player3", 0);
                    PlayerPrefs.SetInt("_player4", 0);
                    PlayerPrefs.SetInt("_player5", 0);
                    if (one.missionNo <= 30 && one.missionNo > 0)
                    {

                        SceneManager.LoadScene(missionBallGenerate.myscene);
                    }
                    else if (one.missionNo <= 40 && one.missionNo > 30)
                    {

                        SceneManager.LoadScene(SurvivalModeBall.myscene);
                    }
                    else
                    {
                        SceneManager.LoadScene(ratiotest.myscene);
                    }
                }
                else if (PlayerPrefs.GetInt("PLAYER6") == 1)
                {

                    // The same one-hot write as for the other characters, with _player6 as the
                    // single 1.
                    PlayerPrefs.SetInt("_player6", 1);
                    PlayerPrefs.SetInt("_player1", 0);
                    PlayerPrefs.SetInt("_player2", 0);
                    PlayerPrefs.SetInt("_player3", 0);
                    PlayerPrefs.SetInt("_player4", 0);
                    PlayerPrefs.SetInt("_player5", 0);

                    if (one.missionNo <= 30 && one.missionNo > 0)
                    {

                        SceneManager.LoadScene(missionBallGenerate.myscene);
                    }
                    else if (one.missionNo <= 40 && one.missionNo > 30)
                    {

                        SceneManager.LoadScene(SurvivalModeBall.myscene);
                    }
                    else
                    {
                        SceneManager.LoadScene(ratiotest.myscene);
                    }
                   
                }
                else if (!_shopdown)
                {
                    _shopdown = true;
                    GameObject.Find("store").GetComponent<Animator>().SetTrigger("down");
                    black.enabled = true;
                }
            }
        }
        


    }
    /// <summary>
    /// Called once from Start. Each test needs the saved ownership flag, the buy sprite still
    /// showing and this tile's parent name, so only the tile for that character switches; since the
    /// parent has a single name, at most one of the six tests matches.
    /// </summary>
    void Comparision() {
        if (PlayerPrefs.GetInt("PLAYER1")==1 && myRenderer.sprite ==buy && gameObject.transform.parent.name=="player1") {
            myRenderer.sprite = select;
        }
        if (PlayerPrefs.GetInt("PLAYER2") == 1 && myRenderer.sprite == buy && gameObject.transform.parent.name == "player2")
        {
            myRenderer.sprite = select;
        }
        if (PlayerPrefs.GetInt("PLAYER3") == 1 && myRenderer.sprite == buy && gameObject.transform.parent.name == "player3")
        {
            myRenderer.sprite = select;
        }
        if (PlayerPrefs.GetInt("PLAYER4") == 1 && myRenderer.sprite == buy && gameObject.transform.parent.name == "player4")
        {
            myRenderer.sprite = select;
        }
        if (PlayerPrefs.GetInt("PLAYER5") == 1 && myRenderer.sprite == buy && gameObject.transform.parent.name == "player5")
        {
            myRenderer.sprite = select;
        }
        if (PlayerPrefs.GetInt("PLAYER6") == 1 && myRenderer.sprite == buy && gameObject.transform.parent.name == "player6")
        {
            myRenderer.sprite = select;
        }
    }
}

/*
 * Two-position panel slider: the right button moves Panel by -13 on x and the left by +13 through
 * iTween after a 0.1-second delay, each disabling itself and enabling the other, so the panel only
 * alternates between two places. Back loads scene index 0.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelMove : MonoBehaviour
{
    

    public GameObject MovLeftBtn; 
    public GameObject MovrightBtn;
    public GameObject Panel;// intialization

	
    // Use this for initialization
    void Start()
    {
       
      // Starting with left disabled means the first move must be right.
      MovLeftBtn.GetComponent<Button>().enabled = false;

    }


    // Update is called once per frame
    void Update()
    {
       
    }

    #region OnClickLeft
    public void OnClickLeft()
    {
        // MoveBy is relative, so +13 undoes an earlier -13 and returns the panel to its start.
        iTween.MoveBy(Panel, iTween.Hash("x", 13, "easeType", "linear", "loopType", "none", "delay", .1));
    
        MovLeftBtn.GetComponent<Button>().enabled = false;
        MovrightBtn.GetComponent<Button>().enabled = true;
    }
    #endregion OnClickLeft
    #region OnClickRight
    public void OnClickRight()
    {
        iTween.MoveBy(Panel, iTween.Hash("x", -13, "easeType", "linear", "loopType", "none", "delay", .1));
  
        MovLeftBtn.GetComponent<Button>().enabled = true;
        MovrightBtn.GetComponent<Button>().enabled = false;
    }
    #endregion OnClickRight

    public void OnClickBack()
    {
        Application.LoadLevel(0);
    }
}

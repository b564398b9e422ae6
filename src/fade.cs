/*
 * Hides the three menu buttons and sets the animator's fade flag, so the fade plays with no
 * buttons left to click.
 */
using System.Collections; using System.Collections.Generic; using UnityEngine;
using UnityEngine.UI; using UnityEngine.SceneManagement;
public class fade : MonoBehaviour
{public Image black; public Animator anim;
public Button play, quit, credits;
public void fadeScene(){
	play.gameObject.SetActive(false);
	quit.gameObject.SetActive(false);
	credits.gameObject.SetActive(false);
	anim.SetBool("fade",true);
}}

/*
 * Exposes a Play method that loads the Main2 scene.
 */
using System.Collections; using System.Collections.Generic;
using UnityEngine; using UnityEngine.SceneManagement; using UnityEngine.UI;
public class prince : MonoBehaviour
{public Image black; public Animator anim;
public void Play(){SceneManager.LoadScene("Main2");}}

/*
 * Scrolls this object left at a static speed shared with the player script, which raises and
 * lowers it.
 */
using System.Collections; using System.Collections.Generic;
using UnityEngine; using UnityEngine.UI; using UnityEngine.SceneManagement;
public class MoveBackGround : MonoBehaviour
{public static float movespeed;
public void Start(){movespeed = 0.1f;}
void Update()
{transform.Translate(-Vector3.right*movespeed*Time.deltaTime);}
public void Quit(){Application.Quit();}}

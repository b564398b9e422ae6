/*
 * Provides menu actions that quit the application or load the Main2, Credits or Prince scene.
 */
using System.Collections; using System.Collections.Generic;
using UnityEngine; using UnityEngine.SceneManagement;
public class quit : MonoBehaviour{
public void Quit() {Application.Quit();}
public void Play(){SceneManager.LoadScene("Main2");}
public void Credits(){SceneManager.LoadScene("Credits");} //Credits
public void Prince(){SceneManager.LoadScene("Prince");}}

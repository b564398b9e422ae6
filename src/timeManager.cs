/*
 * Counts startingTime down each frame, shows it rounded in the attached Text, and loads Lose once
 * it reaches zero.
 */
using System.Collections; using System.Collections.Generic;
using UnityEngine; using UnityEngine.SceneManagement; using UnityEngine.UI;
public class timeManager : MonoBehaviour
{public float startingTime;
Text theText;
void Start(){theText = GetComponent<Text>();}
void Update()
{startingTime -= Time.deltaTime; if(startingTime <=0){SceneManager.LoadScene("Lose");}
theText.text = "" + Mathf.Round(startingTime);}}

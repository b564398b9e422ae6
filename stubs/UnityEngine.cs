// Plain stand-in for the Unity engine, not the engine: just what src/ and example/ call. No frame loop, physics, rendering or scene loading.
using System; using System.Collections.Generic; using System.Reflection;
namespace UnityEngine{
/// <summary>
/// Destroy does nothing in this stub, unlike Unity, which removes the object.
/// </summary>
public class Object{public static void Destroy(Object o){}}
public class GameObject:Object{public string tag; public bool activeSelf=true; public Transform transform; internal List<Component> parts=new();
public GameObject(){transform=AddComponent<Transform>();}
public void SetActive(bool value){activeSelf=value;}
public T AddComponent<T>()where T:Component,new(){var c=new T{gameObject=this}; parts.Add(c); return c;}
// Calls the method on each script, private or public, as the engine calls Awake, Start, Update and OnCollisionEnter2D.
public void SendMessage(string name,object value=null){foreach(var c in parts.FindAll(p=>p is MonoBehaviour)){
// A name that no script defines is skipped silently here, unlike Unity, whose default SendMessage
// logs an error when there is no receiver.
var m=c.GetType().GetMethod(name,BindingFlags.Instance|BindingFlags.Public|BindingFlags.NonPublic);
m?.Invoke(c,m.GetParameters().Length>0?new[]{value}:null);}}}
public class Component:Object{public GameObject gameObject; public Transform transform=>gameObject.transform;
public T GetComponent<T>()where T:Component=>(T)gameObject.parts.Find(p=>p is T);}
public class MonoBehaviour:Component{}
public class Transform:Component{public Vector3 position;
public void Translate(Vector3 v){position=new Vector3(position.x+v.x,position.y+v.y,position.z+v.z);}}
public struct Vector3{public float x,y,z; public Vector3(float x,float y,float z){this.x=x;this.y=y;this.z=z;}
public static Vector3 right=>new(1,0,0);
public static Vector3 operator-(Vector3 a)=>new(-a.x,-a.y,-a.z);
public static Vector3 operator*(Vector3 a,float f)=>new(a.x*f,a.y*f,a.z*f);}
public struct Vector2{public float x,y; public Vector2(float x,float y){this.x=x;this.y=y;}
public static Vector2 operator*(Vector2 a,float f)=>new(a.x*f,a.y*f);}
public static class Time{public static float deltaTime;}
public static class Input{public static Dictionary<string,float> axes=new(); public static float GetAxis(string name)=>axes.GetValueOrDefault(name);}
public static class Mathf{public static float Round(float f)=>MathF.Round(f);}
public static class Application{public static bool quitAsked; public static void Quit(){quitAsked=true;}}
public class Rigidbody2D:Component{public Vector2 velocity;}
public class SpriteRenderer:Component{public bool flipX;}
public class Animator:Component{Dictionary<string,bool> bools=new();
public void SetBool(string name,bool value){bools[name]=value;} public bool GetBool(string name)=>bools.GetValueOrDefault(name);}
public class Collision2D{public GameObject gameObject;}}
namespace UnityEngine.UI{public class Image:Component{} public class Button:Component{} public class Text:Component{public string text;}}
namespace UnityEngine.SceneManagement{public static class SceneManager{public static string scene=""; public static void LoadScene(string name){scene=name;}}}

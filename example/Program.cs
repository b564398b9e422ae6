/*
 * Wires menu, background, player and timer objects, calls Awake on every one before Start on any,
 * then turns each input line into one event and prints one state line after it.
 */
using System; using UnityEngine; using UnityEngine.UI; using UnityEngine.SceneManagement;
// The start: does the engine's part, building what the menu and Main2 scenes would hold, then runs one step a line of input.
public static class Program{
public static void Main(){
// These statics outlive a run, and the tests call Main several times in one process, so they are
// cleared first.
SceneManager.scene=""; Application.quitAsked=false;
var menu=new GameObject(); menu.AddComponent<quit>(); menu.AddComponent<prince>(); var f=menu.AddComponent<fade>();
f.anim=menu.AddComponent<Animator>(); f.play=new GameObject().AddComponent<Button>();
f.quit=new GameObject().AddComponent<Button>(); f.credits=new GameObject().AddComponent<Button>();
var bg=new GameObject(); bg.AddComponent<MoveBackGround>();
var player=new GameObject(); var body=player.AddComponent<Rigidbody2D>(); var anim=player.AddComponent<Animator>();
var sprite=player.AddComponent<SpriteRenderer>(); var mover=player.AddComponent<movePlayer>();
var timer=new GameObject(); var text=timer.AddComponent<Text>(); timer.AddComponent<timeManager>().startingTime=10;
var scene=new[]{menu,bg,player,timer};
foreach(var o in scene)o.SendMessage("Awake"); foreach(var o in scene)o.SendMessage("Start");
// Each input line counts as one second of frame time.
Time.deltaTime=1;
for(string line;(line=Console.ReadLine())!=null;){var w=line.Split(' ',StringSplitOptions.RemoveEmptyEntries);
// Hit and click lines send no Update, so they neither scroll, move nor tick the timer. A blank
// line leaves w empty, and w[0] throws.
if(w[0]=="hit")player.SendMessage("OnCollisionEnter2D",new Collision2D{gameObject=new GameObject{tag=w[1]}});
else if(w[0]=="click"){menu.SendMessage(w[1]); bg.SendMessage(w[1]);}
else{Input.axes["Horizontal"]=float.Parse(w[0]); Input.axes["Vertical"]=float.Parse(w[1]);
// The menu gets no Update; only the background, player and timer step once for each axis line,
// such as "1 -1".
foreach(var o in new[]{bg,player,timer})o.SendMessage("Update");}
Console.WriteLine($"scene={SceneManager.scene} quit={Application.quitAsked} fade={f.anim.GetBool("fade")} buttons={f.play.gameObject.activeSelf} x={bg.transform.position.x} velocity=({body.velocity.x}, {body.velocity.y}) moving={anim.GetBool("moving")} flipX={sprite.flipX} speed={mover.speed} movespeed={MoveBackGround.movespeed} timer={text.text}");}}}

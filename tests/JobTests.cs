/*
 * Checks the scripts only through Program's printed state: each test pipes input into Main through
 * a redirected console and matches substrings of the state lines, so a change to that print format
 * breaks them.
 */
using System; using System.IO; using System.Linq; using Xunit;
// Each test feeds lines to the start and reads what it prints, one line a step.
public class JobTests{
static string[] Run(string input){Console.SetIn(new StringReader(input)); var w=new StringWriter(); Console.SetOut(w);
// Empty entries are dropped, so each array index is the zero-based number of its input line.
Program.Main(); return w.ToString().Split('\n',StringSplitOptions.RemoveEmptyEntries);}
[Fact] public void BackgroundScrollsAtMovespeedResetOnStart(){
// The second Run is a fresh Main: after a good hit one step reaches x=-0.4, but a new run must be
// back at x=-0.1.
Assert.Contains("x=-0.4 ",Run("hit good\n0 0\n")[1]); Assert.Contains("x=-0.1 ",Run("0 0\n")[0]);}
[Fact] public void PlayerMovesFromAxes(){Assert.Contains("velocity=(10, 10) moving=True flipX=False ",Run("1 1\n")[0]);}
[Fact] public void PlayerFacesLeftKeepsFacingThenFacesBack(){var o=Run("-1 0\n0 0\n0 1\n");
Assert.Contains("moving=True flipX=True ",o[0]); Assert.Contains("moving=False flipX=True ",o[1]); Assert.Contains("flipX=False ",o[2]);}
[Fact] public void GoodSpeedsUpBadSlowsDown(){var o=Run("hit good\nhit bad\n");
Assert.Contains("speed=20 movespeed=0.4 ",o[0]); Assert.StartsWith("scene= ",o[1]); Assert.Contains("speed=17 movespeed=0.3 ",o[1]);}
/// <summary>
/// A rock hit is expected to change nothing, so the whole line must match the starting state.
/// </summary>
[Theory,InlineData("bad","scene=Lose "),InlineData("firewall","scene=win "),
InlineData("rock","scene= quit=False fade=False buttons=True x=0 velocity=(0, 0) moving=False flipX=False speed=10 movespeed=0.1 timer=")]
public void FirstHit(string tag,string line){Assert.StartsWith(line,Run("hit "+tag+"\n")[0]);}
/// <summary>
/// Ten axis lines of one second each: the ninth still shows timer=1, and the tenth shows both
/// timer=0 and the Lose scene.
/// </summary>
[Fact] public void TimerCountsDownAndLosesAtZero(){var o=Run(string.Concat(Enumerable.Repeat("0 0\n",10)));
Assert.StartsWith("scene= ",o[8]); Assert.EndsWith("timer=1",o[8]); Assert.StartsWith("scene=Lose ",o[9]); Assert.EndsWith("timer=0",o[9]);}
[Fact] public void MenuNavigates(){var o=Run("click Play\nclick Credits\nclick Prince\n");
Assert.StartsWith("scene=Main2 ",o[0]); Assert.StartsWith("scene=Credits ",o[1]); Assert.StartsWith("scene=Prince ",o[2]);}
[Fact] public void FadeHidesButtons(){Assert.Contains("fade=True buttons=False ",Run("click fadeScene\n")[0]);}
[Fact] public void QuitAsksTheEngine(){var o=Run("0 0\nclick Quit\n"); Assert.Contains("quit=False ",o[0]); Assert.Contains("quit=True ",o[1]);}}

// The game's start: plays the Unity engine's part for the scripts in src/. It builds each scene's
// objects in code, runs the frame loop, and takes the player's taps, tilts and time from its input.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// Keeps the loaded scene's name, the game clock and the pending coroutines between commands;
/// objects themselves live in the engine's shared scene list, so a new Program sees whatever an
/// earlier one left loaded.
/// </summary>
public class Program {

	/// <summary>
	/// A suspended coroutine: the script that started it, its iterator stopped after its last
	/// yield, and the game time from which Frame may resume it.
	/// </summary>
	class Coroutine {
		public MonoBehaviour owner;
		public IEnumerator routine;
		public float resumeAt;
	}

	/// <summary>
	/// Parking spot off the view for panels such as Loading, Won and Lost; the tests compare
	/// against the same point to tell whether a script has brought one into view.
	/// </summary>
	static readonly Vector3 hidden = new Vector3(0, 0, -10);

	readonly TextWriter output;
	readonly bool keyboard;
	readonly List<Coroutine> coroutines = new List<Coroutine>();
	/// <summary>
	/// Starts from the shared Time.time rather than zero, so a second Program carries on the clock;
	/// summing the 0.02 steps in a double loses less than summing them in a float.
	/// </summary>
	double now = Time.time;
	public string scene;

	public static void Main(string[] args) {
		// The --keyboard flag may appear anywhere in the arguments; Menu is built before any input
		// is read, so the first command can already click its buttons.
		Program program = new Program(Console.Out, args.Contains("--keyboard"));
		program.Load("Menu");
		program.Run(Console.In);
	}

	public Program(TextWriter output, bool keyboard) {
		this.output = output;
		this.keyboard = keyboard;
	}

	/// <summary>
	/// Reads one command a line until the input ends or a script quits.
	/// </summary>
	public void Run(TextReader input) {
		string line;
		// The quit check comes before ReadLine, so once a script calls Application.Quit no further
		// line is read or run.
		while (!Application.quitRequested && (line = input.ReadLine()) != null) {
			try {
				// Empty entries are dropped, so extra spaces are harmless; a blank line yields no
				// words and falls through to the unknown-command message.
				Command(line, line.Split(' ', StringSplitOptions.RemoveEmptyEntries));
			}
			catch (FormatException) {
				// Only Number throws this here, and it stops the command partway: with 'keys 1 x'
				// Horizontal is already set when parsing Vertical fails, while 'tilt 1 x' changes
				// nothing.
				output.WriteLine("not a number: " + line);
			}
			// A scene requested during the command loads only after the command ends; the request
			// is cleared before Load, so one made by Awake or Start is handled after the next
			// line.
			string level = Application.levelRequested;
			Application.levelRequested = null;
			if (level != null)
				Load(level);
		}
		if (Application.quitRequested)
			output.WriteLine("quit");
	}

	void Command(string line, string[] words) {
		GameObject found;
		// Dispatches on the verb and word count together: 'enter Goal' becomes 'enter 2', and a
		// wrong count such as 'tilt 1' reaches the default case.
		switch (words.FirstOrDefault() + " " + words.Length) {
		case "click 2":
			if ((found = Find(words[1])) != null)
				foreach (MonoBehaviour script in found.GetComponents<MonoBehaviour>())
					Call(script, "OnMouseDown");
			break;
		case "tilt 3":
			Input.acceleration = new Vector3(Number(words[1]), Number(words[2]), 0);
			break;
		case "keys 3":
			Input.SetAxis("Horizontal", Number(words[1]));
			Input.SetAxis("Vertical", Number(words[2]));
			break;
		case "enter 2":
		case "enter 3":
			// With no third word the Ball is the object entering; 'enter Goal Shadow' sends the
			// shadow's collider instead.
			GameObject trigger = Find(words[1]), other = Find(words.Length > 2 ? words[2] : "Ball");
			if (trigger == null || other == null)
				break;
			Component collider = other.GetComponent(typeof(Collider));
			if (collider == null)
				output.WriteLine(other.name + " has no collider");
			else
				foreach (MonoBehaviour script in trigger.GetComponents<MonoBehaviour>())
					Call(script, "OnTriggerEnter", collider);
			break;
		case "wait 2":
			// Seconds are rounded to whole fixed steps: with a 0.02 step, 'wait 1.5' runs 75
			// frames.
			int frames = (int)Math.Round(Number(words[1]) / Time.fixedDeltaTime);
			// Stops as soon as a script requests a scene, so no frame runs in a scene that is
			// about to be replaced.
			for (int i = 0; i < frames && Application.levelRequested == null; i++)
				Frame();
			break;
		case "load 2":
			Load(words[1]);
			break;
		case "show 1":
			Show();
			break;
		default:
			output.WriteLine("unknown command: " + line);
			break;
		}
	}

	/// <summary>
	/// One fixed step: physics, then the frame's messages, with coroutines that are due after Update.
	/// </summary>
	void Frame() {
		// The clock advances before any message is sent, so the first Update after a load already
		// sees 0.02 more than Start did.
		now += Time.fixedDeltaTime;
		Time.time = (float)now;
		Send("FixedUpdate");
		// Bodies move after FixedUpdate, so forces added there take effect in the same step;
		// bodies on inactive objects stay where they are.
		foreach (Rigidbody body in Object.FindObjectsOfType<Rigidbody>())
			body.transform.position = body.transform.position + body.velocity * Time.fixedDeltaTime;
		Send("Update");
		// A routine counts as due within half a step of its time, which absorbs float error: a 0.5
		// s wait resumes on the 25th frame. ToList takes a snapshot, so routines re-added during
		// this loop wait for a later frame.
		foreach (Coroutine due in coroutines.Where(c => c.resumeAt <= Time.time + Time.fixedDeltaTime / 2).ToList()) {
			coroutines.Remove(due);
			// A routine whose script has been destroyed is dropped without being resumed.
			if (due.owner)
				Resume(due.owner, due.routine);
		}
		Send("LateUpdate");
		Send("OnGUI");
	}

	void Send(string message) {
		// FindObjectsOfType returns an array copy, so scripts may create or destroy objects during
		// the pass; the check skips scripts destroyed or deactivated earlier in that same pass.
		foreach (MonoBehaviour script in Object.FindObjectsOfType<MonoBehaviour>())
			if (script && script.gameObject.active)
				Call(script, message);
	}

	/// <summary>
	/// Calls a script's method by name, as Unity does; one that returns IEnumerator runs as a coroutine.
	/// </summary>
	void Call(MonoBehaviour script, string message, params object[] args) {
		MethodInfo method = script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
		if (method == null)
			return;
		try {
			// A method returning IEnumerator runs right away up to its first yield, and Resume
			// schedules the rest.
			if (method.Invoke(script, args) is IEnumerator routine)
				Resume(script, routine);
		}
		catch (TargetInvocationException e) {
			// Reports the script's own exception rather than the reflection wrapper, and the game
			// keeps running.
			Report(e.InnerException);
		}
	}

	void Resume(MonoBehaviour owner, IEnumerator routine) {
		try {
			// A routine that has finished is not added again; any yielded value other than
			// WaitForSeconds, null included, waits zero seconds and resumes in the next frame.
			if (routine.MoveNext()) {
				WaitForSeconds wait = routine.Current as WaitForSeconds;
				coroutines.Add(new Coroutine { owner = owner, routine = routine, resumeAt = Time.time + (wait == null ? 0 : wait.seconds) });
			}
		}
		catch (Exception e) {
			Report(e);
		}
	}

	void Report(Exception e) {
		output.WriteLine(e.GetType().Name + ": " + e.Message);
	}

	GameObject Find(string name) {
		GameObject found = GameObject.Find(name);
		if (found == null)
			output.WriteLine("unknown object: " + name);
		return found;
	}

	static float Number(string word) {
		return float.Parse(word, CultureInfo.InvariantCulture);
	}

	static string LevelName(int n) {
		// Level one's scene name is lower case, 'level1'; the others run from 'Level2' to
		// 'Level24'.
		return n == 1 ? "level1" : "Level" + n;
	}

	/// <summary>
	/// Opens a scene: the old objects go, the new ones are made, then Awake and Start run.
	/// </summary>
	public void Load(string name) {
		// FirstOrDefault returns 0 when no level name matches, and only Menu and Tests may have
		// that.
		int level = Enumerable.Range(1, 24).FirstOrDefault(n => LevelName(n) == name);
		if (level == 0 && name != "Menu" && name != "Tests") {
			output.WriteLine("unknown scene: " + name);
			return;
		}
		// Inactive objects are included so that hidden ones from the old scene are removed as
		// well; removing them from the scene list during the loop works because the loop walks an
		// array copy.
		foreach (GameObject old in Object.FindObjectsOfType<GameObject>(true))
			Object.Destroy(old);
		// Without this, routines from the old scene's scripts would resume in the new scene.
		coroutines.Clear();
		if (name == "Menu")
			BuildMenu();
		else if (name == "Tests")
			new GameObject("Tests").AddComponent<LevelTests>();
		else
			BuildLevel(level);
		scene = name;
		output.WriteLine(name);
		// Sent only once every object exists and all references are set; every script gets Awake
		// before any script gets Start.
		Send("Awake");
		Send("Start");
	}

	static GameObject Make(string name, Vector3 position) {
		GameObject made = new GameObject(name);
		made.transform.position = position;
		return made;
	}

	/// <summary>
	/// The field must be public and must exist, or GetField returns null and SetValue throws.
	/// </summary>
	static void Set(Component script, string field, object value) {
		script.GetType().GetField(field).SetValue(script, value);
	}

	static void BuildMenu() {
		GameObject loading = Make("Loading", hidden);
		Levels levels = new GameObject("Levels").AddComponent<Levels>();
		levels.loadingLevel = loading;
		for (int n = 1; n <= 24; n++) {
			GameObject button = new GameObject("Level" + n);
			button.AddComponent<Renderer>();
			button.AddComponent<Collider>();
			// Each button gets its own script type, found by name in the scripts' assembly, from
			// LoadLevelButtons1 to LoadLevelButtons24; Levels receives the buttons as button0 to
			// button23.
			Set(button.AddComponent(typeof(Levels).Assembly.GetType("LoadLevelButtons" + n)), "loadingLevel", loading);
			Set(levels, "button" + (n - 1), button.transform);
		}
		LoadLevelButtons extra = new GameObject("Extra").AddComponent<LoadLevelButtons>();
		extra.theLevelToLoad = "level1";
		extra.loadingLevel = loading;
		GameObject main = Make("MainPanel", Vector3.zero), options = Make("OptionsPanel", new Vector3(0, 10, 0));
		foreach (string name in new[] { "Options", "Back" }) {
			ButtonsMove move = new GameObject(name).AddComponent<ButtonsMove>();
			move.Object1 = main.transform;
			move.Object2 = options.transform;
			// Options stores 10 for MainPanel and 0 for OptionsPanel, and Back stores the reverse.
			move.Object1Position = name == "Options" ? 10 : 0;
			move.Object2Position = 10 - move.Object1Position;
		}
		new GameObject("Delete").AddComponent<DeletePlayerPrefs>();
		new GameObject("Quit").AddComponent<Quit>();
		GameObject layout = new GameObject("Layout");
		for (int page = 1; page <= 2; page++) {
			LoadNextInstructions turn = new GameObject("Page" + page).AddComponent<LoadNextInstructions>();
			turn.sceneLayout = layout.transform;
			// Page1 stores position 0 and Page2 stores 10, and both point at the same Layout
			// transform.
			turn.thePosition = (page - 1) * 10;
		}
	}

	void BuildLevel(int n) {
		GameObject ball = Make("Ball", new Vector3(0, 1, 0));
		ball.tag = "ball";
		ball.AddComponent<Rigidbody>();
		ball.AddComponent<Collider>();
		// In keyboard mode the tests show the ball following the keys axes rather than the tilt.
		ball.AddComponent<Controller>().simulateAccelerometer = keyboard;
		GameObject shadow = new GameObject("Shadow");
		shadow.AddComponent<Collider>();
		shadow.AddComponent<shadowFollow>().theBall = ball.transform;
		GameObject camera = Make("Camera", new Vector3(0, 10, -10));
		cameraFollow follow = camera.AddComponent<cameraFollow>();
		follow.theBall = ball.transform;
		follow.offset = -10;
		camera.AddComponent<LevelControl>();
		TouchDog dog = new GameObject("Dog").AddComponent<TouchDog>();
		dog.spawnPoint = Make("Spawn", new Vector3(0, 1, 0)).transform;
		dog.theShadow = shadow;
		GameObject timer = new GameObject("Timer");
		TextMesh text = timer.AddComponent<TextMesh>();
		timerCountDown count = timer.AddComponent<timerCountDown>();
		LevelLoose pit = new GameObject("Pit").AddComponent<LevelLoose>();
		LevelWin goal = new GameObject("Goal").AddComponent<LevelWin>();
		GameObject won = Make("Won", hidden), lost = Make("Lost", hidden), loading = Make("Loading", hidden);
		// The countdown values are in seconds: it starts at 60, with thresholds at 45, 30 and 15
		// and the end at 0.
		count.countDownSeconds = 60;
		count.countThreeStars = 45;
		count.countTwoStars = 30;
		count.countOneStar = 15;
		count.countOver = 0;
		count.ball = ball;
		count.levelLost = lost;
		pit.levelLost = lost;
		pit.ball = ball;
		pit.textMesh = text;
		// Level n saves its result under LevelNumber plus n; after level one is won the tests read
		// LevelNumber1.
		goal.theNextLevel = "LevelNumber" + n;
		goal.levelWon = won;
		goal.levelLost = pit.gameObject;
		goal.ball = ball;
		goal.textMesh = text;
		LoadLevel menu = new GameObject("Menu").AddComponent<LoadLevel>();
		menu.theLevelName = "Menu";
		menu.loadingLevel = loading;
	}

	void Show() {
		output.WriteLine("scene " + scene);
		output.WriteLine("sleepTimeout " + Format(Screen.sleepTimeout));
		// Ordinal ordering keeps the listing independent of the dictionary's order.
		foreach (string key in PlayerPrefs.keys.OrderBy(k => k, StringComparer.Ordinal))
			output.WriteLine(key + " " + PlayerPrefs.GetInt(key));
		// Inactive objects are included and marked, so objects parked or hidden by scripts still
		// appear.
		foreach (GameObject shown in Object.FindObjectsOfType<GameObject>(true)) {
			Vector3 at = shown.transform.position;
			string line = shown.name + " (" + Format(at.x) + ", " + Format(at.y) + ", " + Format(at.z) + ")";
			if (!shown.active)
				line += " inactive";
			Renderer renderer = (Renderer)shown.GetComponent(typeof(Renderer));
			if (renderer != null)
				line += " offset (" + Format(renderer.material.mainTextureOffset.x) + ", " + Format(renderer.material.mainTextureOffset.y) + ")";
			TextMesh text = (TextMesh)shown.GetComponent(typeof(TextMesh));
			if (text != null)
				line += " text " + text.text;
			output.WriteLine(line);
		}
	}

	static string Format(float value) {
		// Rounds to at most two decimals and drops trailing zeros, so 0.999 prints as 1; the
		// invariant culture always writes a point as the separator.
		return value.ToString("0.##", CultureInfo.InvariantCulture);
	}
}

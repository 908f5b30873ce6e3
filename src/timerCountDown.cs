/*
 * Counts down countDownSeconds from Awake and writes the remainder as mm:ss into the Timer text;
 * when the whole seconds left equal countOver, levelLost moves to (0, 0, 1.3) and the ball and
 * text are destroyed.
 */
using UnityEngine;

[System.Serializable]
public class timerCountDown : MonoBehaviour {
	
	private float startTime;
	
	private int restSeconds;
	
	private int roundedRestSeconds;
	
	private int displaySeconds;
	
	private int displayMinutes;
	
	public GameObject ball;
	
	public GameObject levelLost;
	
	private TextMesh textMesh;
	
	public int countDownSeconds;
	
	public int countThreeStars;
	
	public int countTwoStars;
	
	public int countOneStar;
	
	public int countOver;
	
	public virtual void Awake()  {
		startTime = Time.time;
	}
	
	public virtual void OnGUI()  {
		// The lookup runs on every call; every end of a level destroys the text, and then the count
		// stops.
		textMesh = (TextMesh)(GameObject.Find("Timer").GetComponent(typeof(TextMesh)));
		if(textMesh == null) {
			return;
		}
		float t = Time.time - startTime;
		// The cast truncates toward zero: with 90 seconds and t = 12.4, 77.6 becomes 77.
		restSeconds = (int)(countDownSeconds - t);
		if(restSeconds == countThreeStars) {
			print("3");
		}
		if(restSeconds == countTwoStars) {
			print("2");
		}
		if(restSeconds == countOneStar) {
			print("1");
		}
		if(restSeconds == countOver) {
			levelLost.transform.localPosition = new Vector3(0f, 0f, 1.3f);
			Destroy(ball);
			Destroy(textMesh);
		}
		// restSeconds is already whole, so CeilToInt keeps it; 77 splits into 1 minute and 17
		// seconds, shown as 01:17.
		roundedRestSeconds = Mathf.CeilToInt(restSeconds);
		displaySeconds = roundedRestSeconds % 60;
		displayMinutes = roundedRestSeconds / 60;
		textMesh.text = string.Format("{0:00}:{1:00}", displayMinutes, displaySeconds);
	}
}

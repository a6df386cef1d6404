/*
 * Runs one Unity scene for pronunciation practice with text-to-speech. Start loads the textures,
 * asks the ad helper for an interstitial and starts TTSManager, which answers later by calling
 * OnTTSInit by name. OnGUI draws one of two pages, chosen by state: an information page with
 * scrollable help text, and a practice page that GoToAction opens after the word and sentence
 * lists are loaded. On the practice page, input_sentence comes from the touch keyboard or from a
 * random list entry, and Start_Speaking queues it to TTSManager one, two or three times, as
 * number_speak selects. Update handles the back key, requests a banner once online, and turns
 * finger drags into scroll offset.
 */
using UnityEngine;
using System;


public class HowToTalkIt_Script : MonoBehaviour
{
	
	/// <summary>
	/// Repeat count read by Start_Speaking. The centre button on the practice page cycles it 1 → 2
	/// → 3 → 1, and that is the only code that changes it.
	/// </summary>
	private int number_speak = 1;
	private Texture BG;
	private Texture title;
	public GUISkin FB_Skin;
	public GUISkin Normal_Skin;
	private Texture like;
	private Texture input;
	private Texture speak;
	private Texture speak_1;
	private Texture speak_2;
	private Texture speak_3;
	private Texture stop;
	private Texture vocabulary;
	private Texture sentences;
	private Texture speak_fluently;
	private Texture request_feature;
	private Texture speech_rate;
	/// <summary>
	/// When true, the practice box font is 5 points smaller than the size worked out from the
	/// screen height.
	/// </summary>
	private bool are_long_sentences;
	/// <summary>
	/// Filled by load_data_voca and load_data_phrase when SPEAK FLUENTLY is pressed. random_voca
	/// and random_phrase index these arrays, so they must be loaded before the practice page can
	/// use them.
	/// </summary>
	private string[] vocas;
	private string[] phrases;
	private AudioClip[] audios;
	/// <summary>
	/// Also works as a marker, compared by value: while it is shown, SPEAK does nothing and INPUT
	/// opens an empty keyboard instead of editing it.
	/// </summary>
	private string default_sentence = "Touch INPUT button to type or paste your vocabulary or sentence first.";
	/// <summary>
	/// Compared by value like default_sentence. OnGUI swaps it in while offline, and the
	/// VOCABULARY, SENTENCES, SPEAK and INPUT buttons all check for it.
	/// </summary>
	private string need_connect_sentence = "Application can not speak without internet connection.\n\nThanks for checking your internet connection first.";
	/// <summary>
	/// The text shown in the practice box and passed to TTSManager.Speak. It can hold user text, a
	/// list entry or one of the two marker sentences.
	/// </summary>
	private string input_sentence = string.Empty;
	/// <summary>
	/// Holds the last text that was not the connection notice, so that text can come back when the
	/// connection returns.
	/// </summary>
	private string kept_sentence = string.Empty;
	static int total_phrases = 35;
	static int total_phrases_long = 30;
	private int current_correct_phrase = 0;
	/// <summary>
	/// Set at the start of each OnGUI pass from the screen height at that moment. For example, a
	/// height of 1920 gives 1560.
	/// </summary>
	private float global_button_pos_y;
	private TouchScreenKeyboard keyboard;
	/// <summary>
	/// True from an INPUT press until the keyboard reports done. While it is true, each OnGUI pass
	/// copies the keyboard text into input_sentence.
	/// </summary>
	private bool keyboard_called = false;
	/// <summary>
	/// 0 is the information page and 1 the practice page. Only GoToAction sets it to 1; the shown
	/// code leaves the practice page by loading another scene, not by resetting this.
	/// </summary>
	private int state = 0;
	/// <summary>
	/// Shared between the information page's scroll view, which reads and writes it, and Update,
	/// which adds drag movement to its y value.
	/// </summary>
	private Vector2 scrollPosition = Vector2.zero;
	/// <summary>
	/// Holds the skin's button font size while a page draws its own buttons; each page writes it
	/// back at the end of its branch.
	/// </summary>
	private int origin_font_size;
	
	void Start ()
	{
		// Each texture is loaded from a Resources path. Any of them that is not found stays null.
		BG = (Texture)Resources.Load("GUI/BG_5");
		title = (Texture)Resources.Load("GUI/talkit");
		like = (Texture)Resources.Load("GUI/like");
		input = (Texture)Resources.Load("GUI/input");
		speak = (Texture)Resources.Load("GUI/speak");
		speak_1 = (Texture)Resources.Load("GUI/speak_1");
		speak_2 = (Texture)Resources.Load("GUI/speak_2");
		speak_3 = (Texture)Resources.Load("GUI/speak_3");
		stop = (Texture)Resources.Load("GUI/stop");
		vocabulary = (Texture)Resources.Load("GUI/vocabulary");
		sentences = (Texture)Resources.Load("GUI/sentences");
		speak_fluently = (Texture)Resources.Load("GUI/speak_fluently");
		request_feature = (Texture)Resources.Load("GUI/request_feature");
		speech_rate = (Texture)Resources.Load("GUI/speech_rate");
		// Sets a shared value on the ad helper before asking it to load an interstitial ad.
		_Monetization_Script.last_loaded_level = 5;
		_Monetization_Script.loadInterstitial(); 
		
		try
		{
			// Passes this GameObject's name and a method name, so the engine can report its result
			// later by calling OnTTSInit. If an exception is thrown here, it is swallowed and the
			// scene keeps running without speech.
			TTSManager.Initialize(name, "OnTTSInit");
		}
		catch(Exception ex)
		{
		}
	}
	/// <summary>
	/// Set to true when OnTTSInit receives the code -1.
	/// </summary>
	private bool _initializeError;
	/// <summary>
	/// Increased before each queued speech or silence request, so each request gets its own id,
	/// "speech_1", "speech_2" and so on.
	/// </summary>
	private int _speechId;
	private int _selectedLocale;
	/// <summary>
	/// Names of the languages the engine reports, filled only when initialization succeeds.
	/// </summary>
	private string[] _localeStrings;
	
	/// <summary>
	/// The message is a decimal return code. 0 fills _localeStrings, -1 sets _initializeError, and
	/// any other number changes nothing. A message that is not a number makes Int32.Parse throw.
	/// </summary>
	void OnTTSInit(string message)
	{
		int retCode = Int32.Parse(message);
		switch (retCode)
		{
		case 0:
			// Get the list of languages available
			var locales = TTSManager.GetAvailableLanguages();
			_localeStrings = new string[locales.Count];
			for (int i = 0; i < _localeStrings.Length; ++i)
			{
				_localeStrings[i] = locales[i].Name;
			}
			break;
		case -1:
			_initializeError = true;
			break;
		}
	}
	
	void OnDestroy()
	{
		// ad_called is a static flag read by other scripts. Clearing it after closing the banner
		// lets Update in a later scene request a new banner.
		if (Call_StartApp_Ads.ad_called)
		{
			_Monetization_Script.closeBanner();
			Call_StartApp_Ads.ad_called = false;
		}
		
		try
		{
			TTSManager.Shutdown();
		}
		catch(Exception ex)
		{
		}
	}
	
	/// <summary>
	/// Named as the completion callback in every PlaySilence and Speak call in Start_Speaking; it
	/// only logs the id.
	/// </summary>
	void OnSpeechCompleted(string id)
	{
		Debug.Log("Speech '" + id + "' is complete.");
	}

	void OnSynthesizeCompleted(string id)
	{
		Debug.Log("Synthesize of speech '" + id + "' is complete.");
	}

	void OnApplicationPause(bool pauseStatus)
	{
		// Stops speech when the app goes to the background; resuming does not restart it.
		if (pauseStatus)
		{
			TTSManager.Stop();
		}
	}
	// Update is called once per frame
	void Update ()
	{
		// On Android the back key arrives as Escape. Here it leads to the same scene as the STOP
		// button.
		if (Input.GetKeyDown (KeyCode.Escape)) 
		{
			Application.LoadLevel("Monetization");
		}
		
		// Checked every frame. The ad_called flag makes the banner request happen once rather than
		// every frame while a connection exists.
		if (Application.internetReachability != NetworkReachability.NotReachable) {
			
			if (!Call_StartApp_Ads.ad_called)
			{
				_Monetization_Script.callBanner();
				Call_StartApp_Ads.ad_called = true;
			}
		}
		
		// Only the first touch scrolls, and only inside the left four fifths of the screen,
		// between 1/8 and 6.5/8 of the height measured from the bottom. For example, with a height
		// of 1920, touches with y between 240 and 1560 scroll.
		if (Input.touchCount > 0) 
		{
			Touch myTouch = Input.GetTouch (0);
			
			if (myTouch.position.x < Screen.width * 4 / 5) 
			{
				if (myTouch.position.y > Screen.height * 1 / 8) 
				{
					if (myTouch.position.y < Screen.height * 6.5 / 8)
					{
						if (myTouch.phase == TouchPhase.Moved)
						{
							// The drag is multiplied by 1.5. For example, a finger that moves up
							// 10 pixels in a frame adds 15 to the scroll offset.
							scrollPosition.y += (float) (myTouch.deltaPosition.y * 1.5);
						}
					}
				}
			}
		}
	}
	
	/// <summary>
	/// OnGUI can run more than once per frame. The whole page is drawn again each time, and the
	/// current layout values are worked out again from the screen size.
	/// </summary>
	void OnGUI ()
	{
		global_button_pos_y = (float) (Screen.height * 6.5 / 8);
		GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), BG);
		GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height / 5), title);
		
		if (state == 0) 
		{
			GUI.skin = Normal_Skin;
			
			// Scrollbar width scales with screen width from 35 at a width of 480. For example, a
			// width of 1080 gives 37800 / 480, which is 78 after integer division.
			int width = 35 * Screen.width / 480;
			
			string content = "INFORMATION\n\nFeature 'SPEAK FLUENTLY' is requested by Andi Wijaya from Indonesia and implemented by Lorletor from Vietnam. Thanks for their contribution.\n\nIf you 'd like to request any new feature, touch on button 'CONTACT US' to send your idea to us to request what you want.\n\nFeature 'SPEAK FLUENTLY' will allow you to speak anything you want by typing or pasting your vocabulary or sentences, then let the application speak them for you.\n\nTouch on button 'SPEAK FLUENTLY' below to start.\n\nTouch on button 'VOCABULARY' to listen and speak essential vocabulary provided by us.\n\nTouch on button 'SENTENCES' to listen and speak essential complete sentences provided by us.\n\nTouch on button 'INPUT' to type or paste your own vocabulary or sentences, which you want to speak.\n\nUse horizontal scrollbar to adjust speech rate : \nleft = slow\nright = normal.\n\nTouch on button 'SPEAK' to listen how your vocabulary or sentences should be spoken.\n\nIf you don't listen anything, there may be a feature disabled on your device. Don't worry, touch on button 'CONTACT US' to let us know. We are always happy to help you immediately.\n\nTry to practice speaking as much as you can till the moment you can speak your sentences fluently.\n\nTouch 'LIKE' button to like us on Facebook.\n\nTouch 'STOP' button or use 'Back key' at any time to stop practising and go back to Main Menu.";
			GUI.skin.box.normal.textColor = Color.white;
			GUI.skin.box.fontStyle = FontStyle.Normal;
			GUI.skin.box.alignment = TextAnchor.MiddleCenter;
			
			GUI.skin.verticalScrollbar.fixedWidth = width;
			GUI.skin.verticalScrollbarThumb.fixedWidth = width;
			
			// The help text area starts at a quarter of the height and is 3/8 of the height tall.
			// For example, a height of 1920 gives y 480 and height 720.
			GUILayout.BeginArea (new Rect (Screen.width / 20, Screen.height / 4, Screen.width - 2 * Screen.width / 20, Screen.height / 2 - Screen.height / 8));
			scrollPosition = GUILayout.BeginScrollView (scrollPosition, false, false, GUILayout.Width (Screen.width - 2 * Screen.width / 20 - 4), GUILayout.Height (Screen.height / 2 - Screen.height / 8));
			
			// Base size 35. It is 10 smaller below 1100, 10 larger above 1700, and 10 larger again
			// above 2300. For example, 1000 gives 25, 1920 gives 45 and 2400 gives 55.
			GUI.skin.box.fontSize = 35;
			
			if (Screen.height < 1100)
			{
				GUI.skin.box.fontSize = GUI.skin.box.fontSize - 10;
			}
			
			if (Screen.height > 1700)
			{
				GUI.skin.box.fontSize = GUI.skin.box.fontSize + 10;
			}
			
			if (Screen.height > 2300)
			{
				GUI.skin.box.fontSize = GUI.skin.box.fontSize + 10;
			}
			
			GUILayout.Box (content);
			GUILayout.EndScrollView ();
			GUILayout.EndArea ();
			
			// Button size is 35 adjusted by height, then reduced by 15. For example, 1920 gives 45
			// − 15 = 30, and 1000 gives 25 − 15 = 10.
			origin_font_size = GUI.skin.button.fontSize;
			GUI.skin.button.fontSize = 35;
			
			if (Screen.height < 1100)
			{
				GUI.skin.button.fontSize = GUI.skin.button.fontSize - 10;
			}
			
			if (Screen.height > 1700)
			{
				GUI.skin.button.fontSize = GUI.skin.button.fontSize + 10;
			}
			
			GUI.skin.button.fontSize = GUI.skin.button.fontSize - 15;
			if (GUI.Button (new Rect (Screen.width / 6, (float) (Screen.height * 5.5 / 8), Screen.width * 2 / 3, Screen.width / 7), "SPEAK FLUENTLY")) 
			{
				// The lists are loaded before GoToAction switches pages, because the VOCABULARY
				// and SENTENCES buttons on the next page index them.
				load_data_voca ();
				load_data_phrase ();
				
				GoToAction();
			}
			// The texture is drawn over the same rectangle as the button. The image hides the
			// button's label, while the button underneath still takes the touch.
			GUI.DrawTexture (new Rect (Screen.width / 6, (float) (Screen.height * 5.5 / 8), Screen.width * 2 / 3, Screen.width / 7), speak_fluently);
			
			if (GUI.Button (new Rect (Screen.width / 6, (float) (Screen.height * 6.5 / 8), Screen.width * 2 / 3, Screen.width / 7), "REQUEST FEATURE")) 
			{
				// Opens the contact page in the device's browser.
				Application.OpenURL ("http://business-english.example/contact.html");
			}
			GUI.DrawTexture (new Rect (Screen.width / 6, (float) (Screen.height * 6.5 / 8), Screen.width * 2 / 3, Screen.width / 7), request_feature);
			
			// Restores the skin's button size after this page's buttons are drawn.
			GUI.skin.button.fontSize = origin_font_size;
		}
		else if (state == 1) 
		{
			GUI.skin = Normal_Skin;
			
			// Base size 40. Below 1100 it becomes 25, and between 1100 and 1700 (both ends
			// excluded) it becomes 33. Above 1700 it becomes 50, and above 2300 it becomes 60. For
			// example, 1920 gives 50.
			GUI.skin.box.fontSize = 40;
			
			if (Screen.height < 1100)
			{
				GUI.skin.box.fontSize = GUI.skin.box.fontSize - 15;
			}
			else if (Screen.height > 1100 && Screen.height < 1700)
			{
				GUI.skin.box.fontSize = GUI.skin.box.fontSize - 7;
			}
			
			if (Screen.height > 1700)
			{
				GUI.skin.box.fontSize = GUI.skin.box.fontSize + 10;
			}
			
			if (Screen.height > 2300)
			{
				GUI.skin.box.fontSize = GUI.skin.box.fontSize + 10;
			}
			
			if (are_long_sentences)
			{
				GUI.skin.box.fontSize = GUI.skin.box.fontSize - 5;
			}
			
			GUI.skin.box.normal.textColor = Color.white;
			GUI.skin.box.fontStyle = FontStyle.Normal;
			GUI.skin.box.alignment = TextAnchor.MiddleCenter;
			
			// Checked on every pass. While offline, the text is kept aside and the connection
			// notice shown; when the connection returns, the kept text comes back.
			if (Application.internetReachability == NetworkReachability.NotReachable)
			{
				if (input_sentence != need_connect_sentence)
				{
					kept_sentence = input_sentence;
				}
				input_sentence = need_connect_sentence;
			}
			else if (input_sentence == need_connect_sentence)
			{
				input_sentence = kept_sentence;
			}
			
			// The practice box starts at a fifth of the height and is 5/16 of it tall. For
			// example, a height of 1920 gives y 384 and height 600.
			GUI.Box (new Rect (Screen.width / 20, Screen.height / 5, Screen.width - 2 * Screen.width / 20, Screen.height * 3 / 8 - Screen.height / 16), input_sentence);
			
			// The speed bar sits H/64 below the box. For example, a height of 1920 gives y 384 +
			// 600 + 30 = 1014 and a bar height of 60.
			GUI.DrawTexture (new Rect (Screen.width / 20, Screen.height / 5 + Screen.height * 3 / 8 - Screen.height / 16 + Screen.height / 64, Screen.width - 2 * Screen.width / 20, Screen.height / 32), speech_rate);
			
			GUI.skin.horizontalScrollbar.fixedHeight = Screen.height / 32;
			GUI.skin.horizontalScrollbarThumb.fixedHeight = Screen.height / 35;
			// The thumb is 0.05 wide and its position maps into the range 0.6 to 1.0, slower to
			// the left. The result becomes the rate Start_Speaking passes to
			// TTSManager.SetSpeechRate.
			_speechRate = GUI.HorizontalScrollbar (new Rect (Screen.width / 20, Screen.height / 5 + Screen.height * 3 / 8 - Screen.height / 16 + Screen.height / 64, Screen.width - 2 * Screen.width / 20, Screen.height / 32), _speechRate, 0.05f, 0.6f, 1.0f);

			origin_font_size = GUI.skin.button.fontSize;
			// Base size 40, adjusted by height and then reduced by 15. For example, 1920 gives 50
			// − 15 = 35, and 1000 gives 25 − 15 = 10.
			GUI.skin.button.fontSize = 40;
			
			if (Screen.height < 1100)
			{
				GUI.skin.button.fontSize = GUI.skin.button.fontSize - 15;
			}
			
			if (Screen.height > 1700)
			{
				GUI.skin.button.fontSize = GUI.skin.button.fontSize + 10;
			}
			
			GUI.skin.button.fontSize = GUI.skin.button.fontSize - 15;
			// The upper button row sits 2W/7 + W/20 above global_button_pos_y. For example, a 1080
			// × 1920 screen gives 1560 − 308 − 54 = 1198. VOCABULARY and SENTENCES each take half
			// the width.
			if (GUI.Button (new Rect (0, global_button_pos_y - Screen.width * 2 / 7 - Screen.width / 20, Screen.width / 2, Screen.width / 7), "VOCABULARY")) 
			{					
				// While offline, the connection notice is kept: no random entry is chosen and
				// nothing is spoken.
				if (input_sentence != need_connect_sentence)
				{
					// random_voca replaces input_sentence with a list entry, and Start_Speaking
					// then speaks that new text.
					random_voca ();
					Start_Speaking ();
				}
			}
			GUI.DrawTexture (new Rect (0, global_button_pos_y - Screen.width * 2 / 7 - Screen.width / 20, Screen.width / 2, Screen.width / 7), vocabulary);
			
			if (GUI.Button (new Rect (Screen.width / 2, global_button_pos_y - Screen.width * 2 / 7 - Screen.width / 20, Screen.width / 2, Screen.width / 7), "SENTENCES")) 
			{					
				if (input_sentence != need_connect_sentence)
				{
					random_phrase ();
					Start_Speaking ();
				}
			}
			GUI.DrawTexture (new Rect (Screen.width / 2, global_button_pos_y - Screen.width * 2 / 7 - Screen.width / 20, Screen.width / 2, Screen.width / 7), sentences);
			
			// Bottom row: STOP on the left quarter and LIKE on the right quarter, both at
			// global_button_pos_y.
			if (GUI.Button (new Rect (0, global_button_pos_y, Screen.width / 4, Screen.width / 7), "STOP")) 
			{
				Application.LoadLevel("Monetization");
			}
			GUI.DrawTexture (new Rect (0, global_button_pos_y, Screen.width / 4, Screen.width / 7), stop);
			
			if (GUI.Button (new Rect (Screen.width - Screen.width / 4, global_button_pos_y, Screen.width / 4, Screen.width / 7), "LIKE")) 
			{
				// Opens the app's social page in the device's browser.
				Application.OpenURL ("https://www.facebook.com/businessenglishpage");
			}
			GUI.DrawTexture (new Rect (Screen.width - Screen.width / 4, global_button_pos_y, Screen.width / 4, Screen.width / 7), like);
			
			// The middle row sits W/7 + W/40 above global_button_pos_y. For example, a 1080 × 1920
			// screen gives 1560 − 154 − 27 = 1379.
			if (GUI.Button (new Rect (0, global_button_pos_y - Screen.width / 7 - Screen.width / 40, Screen.width / 4, Screen.width / 7), "INPUT")) 
			{	
				// The keyboard opens filled only with real text. An empty text or either marker
				// sentence gives an empty keyboard, so the user does not have to delete a prompt.
				if (input_sentence != string.Empty && input_sentence != default_sentence && input_sentence != need_connect_sentence)
				{
					keyboard = TouchScreenKeyboard.Open(input_sentence);
				}
				else
				{
					keyboard = TouchScreenKeyboard.Open(string.Empty);
				}
				
				// Set only after Open has assigned keyboard, so the polling block below never
				// reads a keyboard that was never opened.
				keyboard_called = true;
			}
			GUI.DrawTexture (new Rect (0, global_button_pos_y - Screen.width / 7 - Screen.width / 40, Screen.width / 4, Screen.width / 7), input);
			
			if (keyboard_called)
			{
				// While the keyboard is up, the box mirrors what is typed on each pass.
				if (keyboard.active)
				{
					input_sentence = keyboard.text;
				}
				
				if (keyboard.done)
				{
					keyboard_called = false;
					
					// Confirming an empty entry brings the prompt back, so SPEAK and INPUT see the
					// marker again.
					if (input_sentence == string.Empty)
					{
						input_sentence= default_sentence;
					}
				}
			}
			
			if (GUI.Button (new Rect (Screen.width - Screen.width / 4, global_button_pos_y - Screen.width / 7 - Screen.width / 40, Screen.width / 4, Screen.width / 7), "SPEAK")) 
			{
				// Speaks only real text. With the prompt, the connection notice or an empty
				// string, the press does nothing.
				if (input_sentence != string.Empty && input_sentence != default_sentence && input_sentence != need_connect_sentence)
				{
					Start_Speaking ();
				}
			}
			GUI.DrawTexture (new Rect (Screen.width - Screen.width / 4, global_button_pos_y - Screen.width / 7 - Screen.width / 40, Screen.width / 4, Screen.width / 7), speak);
			
			// The centre button shows the current repeat count and advances it on press: 1 → 2, 2
			// → 3, 3 → 1.
			if (number_speak == 1) 
			{
				if (GUI.Button (new Rect (Screen.width / 2 - Screen.width / 8, global_button_pos_y - Screen.width / 7 - Screen.width / 40, Screen.width / 4, Screen.width / 7), "SPEAK_1")) 
				{
					number_speak = 2;
				}
				
				GUI.DrawTexture (new Rect (Screen.width / 2 - Screen.width / 8, global_button_pos_y - Screen.width / 7 - Screen.width / 40, Screen.width / 4, Screen.width / 7), speak_1);
			}
			else if (number_speak == 2) 
			{
				if (GUI.Button (new Rect (Screen.width / 2 - Screen.width / 8, global_button_pos_y - Screen.width / 7 - Screen.width / 40, Screen.width / 4, Screen.width / 7), "SPEAK_2")) 
				{
					number_speak = 3;
				}
				
				GUI.DrawTexture (new Rect (Screen.width / 2 - Screen.width / 8, global_button_pos_y - Screen.width / 7 - Screen.width / 40, Screen.width / 4, Screen.width / 7), speak_2);
			}
			else if (number_speak == 3) 
			{
				if (GUI.Button (new Rect (Screen.width / 2 - Screen.width / 8, global_button_pos_y - Screen.width / 7 - Screen.width / 40, Screen.width / 4, Screen.width / 7), "SPEAK_3")) 
				{
					number_speak = 1;
				}
				
				GUI.DrawTexture (new Rect (Screen.width / 2 - Screen.width / 8, global_button_pos_y - Screen.width / 7 - Screen.width / 40, Screen.width / 4, Screen.width / 7), speak_3);
			}
			
			// Restores the skin's button size after the practice page's buttons are drawn.
			GUI.skin.button.fontSize = origin_font_size;
		}
	}
	
	private float _pitch = 1f;
	/// <summary>
	/// Starts at 1 and is replaced by the scrollbar value on each practice-page pass.
	/// </summary>
	private float _speechRate = 1f;
	
	/// <summary>
	/// Queues a silence of length 600 and then the text. With number_speak at 2 or 3, it adds one
	/// or two more silence-and-text pairs. For example, with 3 and _speechId at 0, the six requests
	/// get ids speech_1 to speech_6. Every call uses the same text and rate, set once at the start.
	/// </summary>
	void Start_Speaking()
	{
		try
		{
			TTSManager.SetSpeechRate(_speechRate);
			// The first silence passes false as its second argument, while the later silences pass
			// true.
			TTSManager.PlaySilence(600, false, name, "OnSpeechCompleted", "speech_" + (++_speechId));
			TTSManager.Speak(input_sentence, true, TTSManager.STREAM.Music, 1.0f, 0.0f, name, "OnSpeechCompleted", "speech_" + (++_speechId));
			
			if (number_speak == 2) 
			{
				TTSManager.PlaySilence(600, true, name, "OnSpeechCompleted", "speech_" + (++_speechId));
				TTSManager.Speak(input_sentence, true, TTSManager.STREAM.Music, 1.0f, 0.0f, name, "OnSpeechCompleted", "speech_" + (++_speechId));
			}
			else if (number_speak == 3) 
			{
				TTSManager.PlaySilence(600, true, name, "OnSpeechCompleted", "speech_" + (++_speechId));
				TTSManager.Speak(input_sentence, true, TTSManager.STREAM.Music, 1.0f, 0.0f, name, "OnSpeechCompleted", "speech_" + (++_speechId));
				TTSManager.PlaySilence(600, true, name, "OnSpeechCompleted", "speech_" + (++_speechId));
				TTSManager.Speak(input_sentence, true, TTSManager.STREAM.Music, 1.0f, 0.0f, name, "OnSpeechCompleted", "speech_" + (++_speechId));
			}
		}
		catch(Exception ex)
		{
		}
	}
	
	void GoToAction ()
	{
		// Switches to the practice page and shows the prompt, so SPEAK does nothing until text is
		// typed or a list entry is chosen.
		state = 1;
		input_sentence = default_sentence;
		
		try
		{
			// Sets English only when the engine reports it available; otherwise the engine keeps
			// its current language. Any exception is swallowed.
			if (TTSManager.IsLanguageAvailable(new TTSManager.Locale("English", "en")))
			{
				TTSManager.SetLanguage(new TTSManager.Locale("English", "en"));
			}
		}
		catch(Exception ex)
		{
		}
	}
	
	void random_voca ()
	{
		// The integer form of Random.Range leaves out the upper bound, so i falls between 0 and
		// Length − 1.
		int i = UnityEngine.Random.Range (0, vocas.Length);
		
		if (i == vocas.Length)
		{
			i = vocas.Length - 1;
		}
		
		input_sentence = vocas [i];
	}
	
	void random_phrase ()
	{
		// Picks a sentence the same way random_voca picks a word, and shows it as the text to
		// speak.
		int i = UnityEngine.Random.Range (0, phrases.Length);
		
		if (i == phrases.Length)
		{
			i = phrases.Length - 1;
		}
		
		input_sentence = phrases [i];
	}
	
	void load_data_voca ()
	{
		// Builds a new array on each call, so each press of SPEAK FLUENTLY replaces the list. The
		// entries are spoken exactly as written, including their capitals.
		vocas = new string[] {
			"financial reports",
			"budget",
			"Strict policy",
			"Accounting",
			"expense report",
			"submit",
			"receipts",
			"reimbursement",
			"Business card",
			"critical feedback",
			"overrun",
			"quarterly report",
			"expense",
			"Deadline",
			"business trip",
			"accommodation",
			"payroll system",
			"renovate",
			"biweekly",
			"memorandum",
			"pay schedule",
			"proceed",
			"identification",
			"application form",
			"approximately",
			"Review",
			"bank account",
			"Feedback",
			"travel expense",
			"rectify",
			"expedite",
			"Arrange",
			"Organize",
			"Cancel",
			"priority",
			"Follow up",
			"department manager",
			"promote",
			"Purpose",
			"managerial position",
			"personnel manager",
			"Schedule",
			"Reschedule",
			"Postpone",
			"probationary period",
			"training certificate",
			"Outline",
			"curriculum vitae",
			"part-time position",
			"candidate",
			"Agenda",
			"overqualified",
			"suitable",
			"job interview",
			"Analysis",
			"salesperson",
			"marketing strategies",
			"Process",
			"Project",
			"Department",
			"consumers",
			"Performance",
			"profits",
			"enthusiasm",
			"constructive approach",
			"Clarification",
			"Clarify",
			"tight schedule",
			"project manager",
			"clients",
			"conference",
			"Proposal",
			"vacation",
			"Market research",
			"orientation",
			"Opinion",
			"participant",
			"order",
			"overwhelmed",
			"profitable",
			"Decision",
			"Investigate",
			"Confirm",
			"Cover",
			"Conclusion",
			"Participation",
			"manufacturer",
			"faithful",
			"warranty",
			"repair costs",
			"Fantastic idea",
			"production line",
			"Planning",
			"Situation",
			"Strategy",
			"Main aim",
			"Topic",
			"purchase order",
			"Policy",
			"long-term relationships",
			"Solution",
			"guarantee",
			"discount",
			"Product",
			"exchange",
			"Customer",
			"Campaign",
			"refund",
			"purchased date",
			"supplier",
			"reduce",
			"Explain",
			"delivery dates",
			"reconsider",
			"Competitive",
			"Overview",
			"delivery address",
			"office hours",
			"Serious problems",
			"contacts",
			"components",
			"mailing list",
			"Consider",
			"Opportunity",
			"Industry",
			"Market share",
			"catalogue",
			"range of products",
			"brochure",
			"support hotline",
			"extension",
			"original price",
			"bargain",
			"competitor",
			"consultation fee",
			"affordable",
			"take advantage",
			"celebrate",
			"coupon",
			"incredible offer",
			"Improve",
			"Rethink",
			"distribution",
			"Potential",
			"Attractive",
			"Mention",
			"Between",
			"Experience",
			"Decide",
			"Think about",
			"Approach",
			"Conclude",
			"In brief",
			"Advantage",
			"Disadvantage",
			"Represent",
			"Increase",
			"Decrease",
			"Special offers",
			"Estimated",
			"Average",
			"Attention",
			"Draw your attention",
			"Highlight",
			"Important fact",
			"Finally",
			"Briefly recap",
			"Recommendation",
			"Suggestion",
			"Rephrase",
			"Discuss",
			"A bit later",
			"Specific"
		};
	}
	
	void load_data_phrase ()
	{
		// Also rebuilt on each call. Some entries have no final full stop or start in lower case,
		// and they are shown and spoken as they stand.
		phrases = new string[] {
			"Have you completed the financial reports?",
			"She asked me if your expense report is ready.",
			"Did you have a chance to review the draft of my report?",
			"If you have any critical feedback, please share it with me.",
			"Are there any issues I should touch on more deeply?",
			"The quarterly reports must be completed by Friday.",
			"I haven't received your expense receipts from your business trip.",
			"Don't forget to bring two forms of valid identification.",
			"Do you know approximately how long this might take?",
			"I would like to open up a new bank account.",
			"I couldn't find any relevant receipts.",
			"I'm calling regarding the travel expense report.",
			"The vice president is coming from New York to review our progress.",
			"They've been really busy preparing the budget for next quarter.",
			"How do you like working there?",
			"I was promoted to a managerial position last month.",
			"Do you know if your company is hiring these days?",
			"His background in sales is very impressive.",
			"Did you get any feedback from the personnel manager?",
			"I would like to offer you a full-time position with our company.",
			"I really like my job and the people have been great to me.",
			"I will schedule an interview with you this afternoon.",
			"I have a lot of experience working as an accountant.",
			"I think she is more suitable for the marketing manager position.",
			"She looked intelligent and competitive.",
			"You must be looking for the personnel manager.",
			"I've been working as a car salesperson for a decade.",
			"Have you met our new marketing manager?",
			"I liked the way he developed our new marketing strategies.",
			"Are you going to be able to submit your analysis by Tuesday?",
			"How many guests will be attending the conference?",
			"I will contact a few clients to confirm whether or not they will attend.",
			"Please try to get to it as soon as possible.",
			"Are you sure you don't know where it might be?",
			"I found the part about how to manage regional sales most helpful.",
			"we are expecting 200 participants on Friday.",
			"I'll be in the office until early next week.",
			"Could we have the interviews done this Friday before I leave?",
			"I don't see how we can finish this project on time.",
			"That doesn't sound like a bad idea.",
			"I'm free until 2 o'clock to discuss the budget with him.",
			"I know he had a meeting at 10 o'clock.",
			"It looks like our train will be delayed.",
			"We have been mostly happy with the product so far.",
			"We would need these small changes to the contract.",
			"We ordered from a more reliable manufacturer this time.",
			"We have really gone down to the lowest possible price now.",
			"I will include repair costs in our offer.",
			"It will take another five days at least to reach you.",
			"I have some bad news about the products you ordered.",
			"It has taken us days to get everything back in order.",
			"We obviously want to create long-term relationships",
			"Can you guarantee us cheaper prices?",
			"Damaged items can be exchanged or refunded within a week.",
			"We will certainly reduce our price if you buy within this week.",
			"Is there any way you could reduce the price, say with a discount?",
			"Let me just find my copy of the order.",
			"The delivery address written on the fax isn't very clear.",
			"Please feel free to ask me any questions.",
			"Are you looking for anything in particular?",
			"Can I check that and call you back?",
			"Would you like to put your name on our mailing list?",
			"we have got a new catalogue coming out next week.",
			"You need to speak to our technical support hotline.",
			"I'm sorry the line's engaged. Could you please hold?",
			"You can buy any product at just half the original price.",
			"Now there is a bargain you can't afford to miss.",
			"We are currently offering a 15% discount on all products.",
			"We guarantee our prices are less than our competitors.",
			"You'll be able to take advantage of our swimming pool.",
			"Come and take advantage of this special offer.",
			"We need some unique approaches in order to survive the competition.",
			"I don't think this is enough to attract customers' attention.",
			"Visit us and find out more about this incredible offer.",
			"We will always have exactly the kind of product that you have in mind.",
			"We have the largest distribution channel.",
			"You'll receive an additional 25 percent off the price."
		};
	}
}

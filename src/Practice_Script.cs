/*
 * Runs a phrase-practice screen in Unity's immediate-mode GUI, driven by the integer state. State
 * 0 shows a scrolling instruction text and four mode buttons; state 1 shows the current sentence
 * or question/answer pair with speech-rate, STOP, SPEAK (or Q and A) and NEXT controls. A mode
 * button sets English text-to-speech when it is available and fills either phrases from a
 * hard-coded array or en_sentences and lang2_sentences from text resources. GoToAction then
 * switches to state 1 and picks an index, so the data must be loaded before it runs.
 * current_correct_phrase, is_qa and the loaded lists are shared by OnGUI, random_phrase and
 * TTS_Speak, while Update handles the back key, the banner ad and touch dragging of the
 * instruction text.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Linq;
using System.Collections.Generic;

public class Practice_Script : MonoBehaviour {
	/// <summary>
	/// Background and header textures loaded in Start; every OnGUI pass draws the background over
	/// the whole screen and the header over its top fifth.
	/// </summary>
	Texture BG, title;
	/// <summary>
	/// FB_Skin draws the four mode buttons; Normal_Skin draws the text boxes, and in state 1 also
	/// the scrollbar and practice buttons. OnGUI assigns these to GUI.skin and then changes font
	/// sizes, colours and scrollbar sizes through it, so those changes land on these skin objects.
	/// </summary>
	public GUISkin FB_Skin, Normal_Skin;
	/// <summary>
	/// Set at the start of each OnGUI pass, so changes to the screen height move the button row.
	/// At 1920 pixels high this is 1560.
	/// </summary>
	private float global_button_pos_y;
	
	/// <summary>
	/// next, stop, speak, q and a are drawn after their GUI.Button over the same Rect, so the
	/// picture covers the button's text while the button still takes the click. The four mode
	/// pictures are the buttons' own content, and speech_rate is drawn before the scrollbar so the
	/// bar sits on top of it.
	/// </summary>
	Texture next, q, a, speak, stop, simple_sentences, advanced_sentences, simple_qa, advanced_qa, speech_rate;
	
	/// <summary>
	/// Set by the mode buttons; in state 1 it makes the sentence font 5 points smaller for the
	/// longer sentences.
	/// </summary>
	bool are_long_sentences = false;
	
	/// <summary>
	/// Expected sizes of the sentence arrays; load_data and load_data_long only replace phrases
	/// when the array length equals these.
	/// </summary>
	private static int total_phrases = 89;
	private static int total_phrases_long = 79;
	/// <summary>
	/// Sentence list for the two sentence modes, null until load_data or load_data_long runs; the
	/// Q&amp;A modes use the two lists below instead.
	/// </summary>
	string[] phrases;
	AudioClip[] audios;
	/// <summary>
	/// Index of the item on screen, into phrases or into both Q&amp;A lists; it starts at 0 and
	/// only random_phrase changes it.
	/// </summary>
	int current_correct_phrase;
	
	/// <summary>
	/// 0 shows the instructions and mode buttons, 1 the practice view; only GoToAction moves it to
	/// 1.
	/// </summary>
	int state;
	/// <summary>
	/// Holds the button font size read at the start of a state's button drawing and written back at
	/// the end, so the skin leaves the pass with the size it had.
	/// </summary>
	int origin_font_size;
	/// <summary>
	/// Set by the two Q&amp;A buttons; when true, OnGUI shows two boxes and Q/A buttons,
	/// random_phrase bounds the index by en_sentences, and nothing is spoken automatically.
	/// </summary>
	bool is_qa;
	
	/// <summary>
	/// Questions and answers matched by index; random_phrase bounds the index by en_sentences.Count
	/// only, so lang2_sentences needs at least as many lines.
	/// </summary>
	public List<string> en_sentences;
	public List<string> lang2_sentences;
	
	/// <summary>
	/// Each line of the resource becomes one sentence, matched to the answer file by index. A
	/// trailing newline is dropped first, and a missing resource makes allq null.
	/// </summary>
	public void ReadFile_en(string filename){
		
		TextAsset allq = Resources.Load(filename) as TextAsset;
		Debug.Log("en_sentences all = " + allq.text);
		// Only '\n' is trimmed and split on, so a '\r' before each newline stays in the line.
		// Example: "A\nB\n" trims to "A\nB" and splits into ["A", "B"]; without the trim a final
		// empty entry would be added and could be picked for display.
		en_sentences =  allq.text.TrimEnd ('\n').Split ('\n'). ToList ();	
		Debug.Log("en_sentences.Count = " + en_sentences.Count.ToString());
	}
	
	/// <summary>
	/// Reads the answer resource the same way as ReadFile_en; line n of this file answers line n of
	/// the question file.
	/// </summary>
	public void ReadFile_lang2(string filename){
		
		TextAsset alla = Resources.Load(filename) as TextAsset;
		Debug.Log("lang2_sentences all = " + alla.text);
		lang2_sentences =   alla.text.TrimEnd ('\n').Split ('\n'). ToList ();	
		Debug.Log("lang2_sentences.Count = " + lang2_sentences.Count.ToString());		
	}
	
	/// <summary>
	/// Runs once before the first OnGUI pass, so all textures are loaded before anything is drawn;
	/// the monetization calls come before speech setup.
	/// </summary>
	void Start () {
		BG = (Texture)Resources.Load("GUI/BG_5");
		title = (Texture)Resources.Load("GUI/practice");
		
		next = (Texture)Resources.Load("GUI/next");
		q = (Texture)Resources.Load("GUI/q");
		a = (Texture)Resources.Load("GUI/a");
		speak = (Texture)Resources.Load("GUI/speak");
		stop = (Texture)Resources.Load("GUI/stop");
		simple_sentences = (Texture)Resources.Load("GUI/simple_sentences");
		advanced_sentences = (Texture)Resources.Load("GUI/advanced_sentences");
		simple_qa = (Texture)Resources.Load("GUI/simple_qa");
		advanced_qa = (Texture)Resources.Load("GUI/advanced_qa");
		speech_rate = (Texture)Resources.Load("GUI/speech_rate");
		
		_Monetization_Script.last_loaded_level = 3;
		_Monetization_Script.loadInterstitial();
		
		// TTSManager gets this GameObject's name and the method name "OnTTSInit", which is how the
		// result reaches OnTTSInit; any exception is swallowed so the screen still opens without
		// speech.
		try{
			TTSManager.Initialize(this.transform.name, "OnTTSInit");
		}
		catch(Exception ex){}
	}
	
	/// <summary>
	/// Receives the init result as a numeric string; int.Parse throws on anything else. 0 fills
	/// _localeStrings with the names of the available languages, -1 sets _initializeError, and any
	/// other code changes nothing.
	/// </summary>
	void OnTTSInit(string message)
	{
		int result = int.Parse(message);
		switch (result)
		{
        case 0:
            var locales = TTSManager.GetAvailableLanguages();
            _localeStrings = new string[locales.Count];
            for (int i = 0; i < _localeStrings.Length; i++)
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
		// Call_StartApp_Ads.ad_called is a static flag shared across scenes: the banner is closed
		// only if it was shown, and clearing the flag lets the next screen's Update show it again.
		if(Call_StartApp_Ads.ad_called){
			_Monetization_Script.closeBanner();
			
			Call_StartApp_Ads.ad_called = false;
		}
		// Shutdown pairs with the Initialize in Start; errors are swallowed here as well.
		try{
			TTSManager.Shutdown();
		}
		catch(Exception ex){}
	}
	
	
	/// <summary>
	/// Named as the completion callback in every Speak call in this class; id is the "speech_N"
	/// string built from _speechId.
	/// </summary>
	void OnSpeechCompleted(string id)
	{
		Debug.Log("Speech '" + id + "' is complete.");
	}
	
	/// <summary>
	/// Only logs the id it is given.
	/// </summary>
	void OnSynthesizeCompleted(string id)
	{
		Debug.Log("Synthesize of speech '" + id + "' is complete.");
	}
	
	void OnApplicationPause(bool pauseStatus)
	{
		if (pauseStatus)
		{
			// Stop the current speech if there is one when a user presses the home button or any such action
			TTSManager.Stop();
		}
	}
	
	private float _pitch = 1f;
	/// <summary>
	/// Starts at the normal rate 1; in state 1 the scrollbar overwrites it each pass, and every
	/// Speak call applies it first.
	/// </summary>
	private float _speechRate = 1f;
	
	/// <summary>
	/// Pre-incremented before each Speak, so the first utterance is "speech_1" and every later one
	/// gets a new id.
	/// </summary>
	private int _speechId;
	
	private bool _initializeError;
	
	int _selectedLocale;
	/// <summary>
	/// Filled by OnTTSInit with the names of the engine's languages.
	/// </summary>
	string[] _localeStrings;
	
	/// <summary>
	/// Shared by the state-0 scroll view and the touch drag in Update, which writes it directly.
	/// </summary>
	private Vector2 scrollPosition = Vector2.zero;
	
	void Update(){
		// In Unity the Android back key also reports Escape, so back returns to the "Monetization"
		// scene.
		if(Input.GetKeyDown(KeyCode.Escape)){
			Application.LoadLevel("Monetization");
		}
		
		// The banner is requested at most once while the static flag is set; going offline later
		// doesn't close it, and OnDestroy resets the flag.
		if(Application.internetReachability != NetworkReachability.NotReachable ){
			if(!Call_StartApp_Ads.ad_called){
				_Monetization_Script.callBanner();
				
				Call_StartApp_Ads.ad_called = true;
			}
		}
		
		// Only the first touch counts, and touch positions are measured from the bottom-left while
		// GUI rects are from the top-left. The drag zone excludes the right fifth and needs y
		// between an eighth and 6.5/8 of the height; at 1920 pixels high that is 240 to 1560.
		if(Input.touchCount > 0){
			Touch t = Input.GetTouch (0);
			
			if(t.position.x < Screen.width*4/5){
				if(t.position.y > Screen.height*1/8){
					if(t.position.y < Screen.height*6.5/8){
						if (t.phase == TouchPhase.Moved) {
							// Touch y grows upwards and scroll y downwards, so a finger moving up
							// 100 pixels adds 150 and the text moves up with it.
							scrollPosition.y += (float)(t.deltaPosition.y * 1.5);
						}
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Unity calls OnGUI several times per frame, once per GUI event, so all drawing and every size
	/// here is recomputed on each call.
	/// </summary>
	void OnGUI(){
		global_button_pos_y = (float)(Screen.height * 6.5/8);
		
		// The background is drawn first so everything after it is layered on top.
		GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), BG );
		
		GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height/5), title );
		
		if(state == 0){
			
			GUI.skin = Normal_Skin;
			
			// Scrollbar width scaled from a 480-pixel-wide layout: on a 1080-wide screen 35 * 1080
			// / 480 gives 78 in integer arithmetic.
			int vertical_scroller_thickness = 35*Screen.width/480;
			
			string message = "ATTENTION" + "\n\n"
				+ "Understanding COMPLETE SENTENCES is the only way to master English." + "\n\n"
				+ "Vocabulary will be good for your understanding, but NOT enough because people speak complete sentences, not word by word."  + "\n\n"
					+ "In this part, KEY VOCABULARY of each sentence will be in UPPERCASE for you to remember easier, but you still need to practice complete sentences for your full understanding and fluent speaking." + "\n\n"
				+ "Select 'SIMPLE SENTENCES' to start practising with simple sentences." + "\n\n"
				+ "Select 'ADVANCED SENTENCES' to start practising with advanced sentences once you mastered almost simple sentences." + "\n\n"		
				+ "Select 'SIMPLE Q&A' to start practising with simple questions and answers." + "\n\n"
				+ "Select 'ADVANCED Q&A' to start practising with advanced questions and answers once you mastered almost simple ones." + "\n\n"
				+ "Try to listen, understand and repeat all essential sentences here one by one." + "\n\n"
				
				+ "Use horizontal scrollbar to adjust speech rate : " + "\n"
					+ "left = slow" + "\n"
					+ "right = normal." + "\n\n"
				
				+ "Touch 'SPEAK' button to listen displayed sentence or use buttons 'Q' and 'A' to listen displayed question and answer." + "\n\n"
				
				+ "If you don't listen anything, there may be a feature disabled on your device. Don't worry, go back to Main Menu, choose feature 'SPEAK FLUENTLY' and touch on button 'CONTACT US' to let us know. We are always happy to help you immediately." + "\n\n"
				
				+ "Touch 'NEXT' button to switch to next sentence or Q&A." + "\n\n"
				+ "Touch 'STOP' button or use 'Back key' at any time to stop practising and go back to Main Menu.";
				
				GUI.skin.box.normal.textColor = Color.white;
				GUI.skin.box.fontStyle = FontStyle.Normal;
				GUI.skin.box.alignment = TextAnchor.MiddleCenter;
				
				GUI.skin.verticalScrollbar.fixedWidth = vertical_scroller_thickness;
				GUI.skin.verticalScrollbarThumb.fixedWidth = vertical_scroller_thickness;
				
				// At 1080x1920 the area starts at (54, 432) and is 972 by 720 pixels; the scroll
				// view inside is 4 pixels narrower, 968 wide, and scrolls when the boxed text is
				// taller than 720.
				GUILayout.BeginArea(new Rect(Screen.width/20, Screen.height/4 - Screen.height/40,
					Screen.width - 2*Screen.width/20, Screen.height/2 - Screen.height/8));
					
					scrollPosition = GUILayout.BeginScrollView(scrollPosition, false, false, 
						GUILayout.Width(Screen.width - 2*Screen.width/20 - 4), GUILayout.Height(Screen.height/2 - Screen.height/8));
						
						// Box font steps with screen height: 25 below 1100, 35 from 1100 to 1700,
						// 45 above 1700 and 55 above 2300, since the last two both add.
						GUI.skin.box.fontSize = 35;
						if(Screen.height < 1100) {GUI.skin.box.fontSize = GUI.skin.box.fontSize - 10;}
						if(Screen.height > 1700) {GUI.skin.box.fontSize = GUI.skin.box.fontSize + 10;}
						if(Screen.height > 2300) {GUI.skin.box.fontSize = GUI.skin.box.fontSize + 10;}
						
						GUILayout.Box(message);
						GUILayout.EndScrollView();
						
						GUILayout.EndArea();
				
				// The mode buttons use the other skin, so the Normal_Skin box changes above don't
				// affect them.
				GUI.skin = FB_Skin;
				
				// Button font is 35, or 20 below 1100 and 45 above 1700, and then loses 15 more:
				// 30 at 1920 high, 20 at 1300, and 5 below 1100.
				origin_font_size = GUI.skin.button.fontSize;
				GUI.skin.button.fontSize = 35;
				if(Screen.height < 1100) {GUI.skin.button.fontSize = GUI.skin.button.fontSize - 15;}
				if(Screen.height > 1700) {GUI.skin.button.fontSize = GUI.skin.button.fontSize + 10;}
				
				GUI.skin.button.fontSize = GUI.skin.button.fontSize - 15;
				
				// Four buttons in a 2x2 grid: columns at x = W/40 and W/2 + W/40, rows starting at
				// 5/8 and 6/8 of the height. At 1080x1920 each is 486 by 186, the top-left one at
				// (27, 1227).
				if(GUI.Button(new Rect(Screen.width/40, Screen.height*5/8 + Screen.width/40, Screen.width/2 - Screen.width/20, Screen.height/8 - Screen.width/20), simple_sentences)){
					try{
						// English is set only when the engine reports it available; an exception
						// leaves the current language and the mode still starts.
						if(TTSManager.IsLanguageAvailable(new TTSManager.Locale("English", "en"))){
							TTSManager.SetLanguage(new TTSManager.Locale("English", "en"));
						}
					}
					catch(Exception ex){
					}
					// Data is loaded before GoToAction because random_phrase reads phrases.Length
					// as soon as the view switches.
					are_long_sentences = false;
					load_data();
					
					GoToAction();
				}
				
				if(GUI.Button(new Rect(Screen.width/40, Screen.height*6/8 + Screen.width/40, Screen.width/2 - Screen.width/20, Screen.height/8 - Screen.width/20), advanced_sentences)){
					try{
						if(TTSManager.IsLanguageAvailable(new TTSManager.Locale("English", "en"))){
							TTSManager.SetLanguage(new TTSManager.Locale("English", "en"));
						}
					}
					catch(Exception ex){
					}
					are_long_sentences = true;
					// Same steps as the simple button, with the 79 longer sentences and the
					// smaller font.
					load_data_long();
					
					GoToAction();
				}
				
				if(GUI.Button(new Rect(Screen.width/2 + Screen.width/40, Screen.height*5/8 + Screen.width/40, Screen.width/2 - Screen.width/20, Screen.height/8 - Screen.width/20), simple_qa)){
					
					try{
						if(TTSManager.IsLanguageAvailable(new TTSManager.Locale("English", "en"))){
							TTSManager.SetLanguage(new TTSManager.Locale("English", "en"));
						}
					}
					catch(Exception ex){
					}
					are_long_sentences = false;
					// is_qa makes OnGUI, random_phrase and NEXT use the two Q&A lists instead of
					// phrases.
					is_qa = true;
					
					// Category 1 holds the simple questions and answers; load_cat(2) below loads
					// the advanced ones, with are_long_sentences making their font smaller.
					load_cat(1);
					
					GoToAction();
				}
				
				if(GUI.Button(new Rect(Screen.width/2 + Screen.width/40, Screen.height*6/8 + Screen.width/40, Screen.width/2 - Screen.width/20, Screen.height/8 - Screen.width/20), advanced_qa)){
					try{
						if(TTSManager.IsLanguageAvailable(new TTSManager.Locale("English", "en"))){
							TTSManager.SetLanguage(new TTSManager.Locale("English", "en"));
						}
					}
					catch(Exception ex){
					}
					are_long_sentences = true;
					is_qa = true;
					
					load_cat(2);
					
					GoToAction();
				}
				
				// Writes back the size saved before these buttons so FB_Skin leaves the pass
				// unchanged.
				GUI.skin.button.fontSize = origin_font_size;
				
		}
		else if(state == 1){
			
			GUI.skin = Normal_Skin;
			
			// Box font here is 25 below 1100, 33 between 1100 and 1700, 50 above 1700 and 60 above
			// 2300; heights of exactly 1100 or 1700 keep 40. Long sentences subtract 5, e.g. 45 at
			// 1920 high.
			GUI.skin.box.fontSize = 40;
				
			if(Screen.height < 1100){GUI.skin.box.fontSize = GUI.skin.box.fontSize - 15;}
			if(Screen.height > 1100 && Screen.height < 1700){GUI.skin.box.fontSize = GUI.skin.box.fontSize - 7;}
			if(Screen.height > 1700){GUI.skin.box.fontSize = GUI.skin.box.fontSize + 10;}
			if(Screen.height > 2300){GUI.skin.box.fontSize = GUI.skin.box.fontSize + 10;}
			
			if(are_long_sentences){GUI.skin.box.fontSize = GUI.skin.box.fontSize - 5;}
			
			GUI.skin.box.normal.textColor = Color.white;
			GUI.skin.box.fontStyle = FontStyle.Normal;
			GUI.skin.box.alignment = TextAnchor.MiddleCenter;
			
			if(!is_qa){
				// One box a quarter of the screen tall starting at 3/8 of the height, showing the
				// entry chosen by random_phrase.
				GUI.Box(new Rect(Screen.width/20, Screen.height*3/8, Screen.width - 2*Screen.width/20, Screen.height/4), phrases[current_correct_phrase]);
			}else{
				// Question box from a quarter down and answer box from halfway down, each a
				// fortieth shorter than a quarter so a gap separates them; both read the same
				// index.
				GUI.Box(new Rect(Screen.width/20, Screen.height*1/4, Screen.width - 2*Screen.width/20, Screen.height/4 - Screen.height/40), en_sentences[current_correct_phrase]);
				
				GUI.Box(new Rect(Screen.width/20, Screen.height*2/4, Screen.width - 2*Screen.width/20, Screen.height/4 - Screen.height/40), lang2_sentences[current_correct_phrase]);
			}
			
			// The speech-rate picture sits under the scrollbar in the same Rect, 3/64 of the
			// height above the buttons: at 1920 high it starts at y 1470 and is 60 tall.
			GUI.DrawTexture(new Rect(Screen.width/20, global_button_pos_y - Screen.height/16 + Screen.height/64, Screen.width - 2*Screen.width/20, Screen.height/32), speech_rate );
			
			// Integer division makes the bar 60 and the thumb 54 pixels tall at 1920 high.
			GUI.skin.horizontalScrollbar.fixedHeight = Screen.height/32;
			GUI.skin.horizontalScrollbarThumb.fixedHeight = Screen.height/35;
			
			// The value runs from 0.6 at the left end (slow) towards 1 at the right end (normal),
			// with a thumb size of 0.05, and is read back each pass into _speechRate.
			_speechRate = GUI.HorizontalScrollbar(new Rect(Screen.width/20, global_button_pos_y - Screen.height/16 + Screen.height/64, Screen.width - 2*Screen.width/20, Screen.height/32), _speechRate, 0.05f, 0.6f, 1);
			
				origin_font_size = GUI.skin.button.fontSize;
				// Practice buttons start at 40, lose 15 below 1100, gain 10 above 1700, then lose
				// 15: final sizes are 10 below 1100, 25 up to 1700 and 35 above 1700.
				GUI.skin.button.fontSize = 40;
				if(Screen.height < 1100) {GUI.skin.button.fontSize = GUI.skin.button.fontSize - 15;}
				if(Screen.height > 1700) {GUI.skin.button.fontSize = GUI.skin.button.fontSize + 10;}
				
				GUI.skin.button.fontSize = GUI.skin.button.fontSize - 15;
				
				// STOP leaves to the "Monetization" scene like the back key; the row is W/7 tall,
				// so at 1080 wide each button is 154 pixels high whatever the screen height.
				if(GUI.Button(new Rect(0, global_button_pos_y, Screen.width/4, Screen.width/7), "STOP")){
					Application.LoadLevel("Monetization");
				}
				
				GUI.DrawTexture(new Rect(0, global_button_pos_y, Screen.width/4, Screen.width/7), stop );
				
				
				
				if(!is_qa){
					// SPEAK is centred: x = W/2 - W/8 with width W/4.
					if(GUI.Button(new Rect(Screen.width/2 - Screen.width/8, global_button_pos_y, Screen.width/4, Screen.width/7), "SPEAK"))
					{
						// Speech starts only while the AudioSource on this GameObject isn't
						// playing; GetComponent looks it up on every click.
						if(!GetComponent<AudioSource>().isPlaying){
							try{
								// The rate is applied before every Speak so a scrollbar change
								// takes effect from the next utterance; completion is reported to
								// OnSpeechCompleted with a new id.
								TTSManager.SetSpeechRate(_speechRate);
								TTSManager.Speak(phrases[current_correct_phrase], false, TTSManager.STREAM.Music, 1, 0, this.transform.name, "OnSpeechCompleted", "speech_" + (++_speechId));
							}
							catch(Exception ex){
							}
						}
					}
					GUI.DrawTexture(new Rect(Screen.width/2 - Screen.width/8, global_button_pos_y, Screen.width/4, Screen.width/7), speak );
				}else{
					// Q and A are each an eighth wide, at W/4 + W/16 and W/2 + W/16, in place of
					// SPEAK; Q speaks the question and A the answer at the same index.
					if(GUI.Button(new Rect(Screen.width/4 + Screen.width/16, global_button_pos_y, Screen.width/8, Screen.width/7), "q"))
					{
						if(!GetComponent<AudioSource>().isPlaying){
							try{
								TTSManager.SetSpeechRate(_speechRate);
								TTSManager.Speak(en_sentences[current_correct_phrase], false, TTSManager.STREAM.Music, 1, 0, this.transform.name, "OnSpeechCompleted", "speech_" + (++_speechId));
							}
							catch(Exception ex){
							}
						}
					}
					GUI.DrawTexture(new Rect(Screen.width/4 + Screen.width/16, global_button_pos_y, Screen.width/8, Screen.width/7), q );
					
					if(GUI.Button(new Rect(Screen.width/2 + Screen.width/16, global_button_pos_y, Screen.width/8, Screen.width/7), "a"))
					{
						if(!GetComponent<AudioSource>().isPlaying){
							try{
								TTSManager.SetSpeechRate(_speechRate);
								TTSManager.Speak(lang2_sentences[current_correct_phrase], false, TTSManager.STREAM.Music, 1, 0, this.transform.name, "OnSpeechCompleted", "speech_" + (++_speechId));
							}
							catch(Exception ex){
							}
						}
					}
					GUI.DrawTexture(new Rect(Screen.width/2 + Screen.width/16, global_button_pos_y, Screen.width/8, Screen.width/7), a );
				}
				
				
				// NEXT picks a different index under the same AudioSource guard; sentence modes
				// then speak the new sentence after TTS_Speak's delay, while Q&A waits for Q or A.
				if(GUI.Button(new Rect(Screen.width - Screen.width/4, global_button_pos_y, Screen.width/4, Screen.width/7), "NEXT"))
				{
					if(!GetComponent<AudioSource>().isPlaying){
						random_phrase();
						
						if(!is_qa){
							try{
								StartCoroutine(TTS_Speak()); 
							}
							catch(Exception ex){
							}
						}
					}
				}
				GUI.DrawTexture(new Rect(Screen.width - Screen.width/4, global_button_pos_y, Screen.width/4, Screen.width/7), next );
			
				// Restores the button font size saved before the practice buttons.
				GUI.skin.button.fontSize = origin_font_size;
			
			
		}
		
	}
	
	/// <summary>
	/// Runs as a coroutine, so the Speak after the wait happens in a later frame, outside the
	/// caller's try/catch. It reads current_correct_phrase only after the half second, so a NEXT
	/// press during the wait makes it speak the newer sentence.
	/// </summary>
	private IEnumerator TTS_Speak()
	{
		// Wait a moment before speaking.
		yield return new WaitForSeconds(0.5f);
		
		TTSManager.SetSpeechRate(_speechRate);
		TTSManager.Speak(phrases[current_correct_phrase], false, TTSManager.STREAM.Music, 1, 0, this.transform.name, "OnSpeechCompleted", "speech_" + (++_speechId));
	}
	
	
	void GoToAction(){
		// OnGUI shows the practice view from its next call on.
		state = 1;
		
		// Picks the first item before anything is shown; since the index starts at 0, the first
		// entry of a list is never the first one shown.
		random_phrase();
		
		// Only the sentence modes speak on entry.
		if(!is_qa){
			try{
				StartCoroutine(TTS_Speak()); 
			}
			catch(Exception ex){
			}
		}
	}
	
	/// <summary>
	/// Alternates between halves so the new index differs from the current one: above half the
	/// count it draws from [0, current - 1), otherwise from [current + 1, count), since
	/// UnityEngine.Random.Range with ints excludes its maximum. With 89 phrases, 89/2 is 44: from 0
	/// the draw is 1 to 88, say 60; from 60 it is 0 to 58.
	/// </summary>
	void random_phrase(){
		
		if(!is_qa){
			if(current_correct_phrase > phrases.Length/2){
				current_correct_phrase = UnityEngine.Random.Range(0,current_correct_phrase - 1);
			}else{
				current_correct_phrase = UnityEngine.Random.Range(current_correct_phrase + 1, phrases.Length);
				if(current_correct_phrase == phrases.Length){
					current_correct_phrase = phrases.Length - 1;
				}
			}
		}else{
			// Q&A modes apply the same rule to en_sentences.Count; from the starting index 0 the
			// draw is 1 to Count - 1.
			if(current_correct_phrase > en_sentences.Count/2){
				current_correct_phrase = UnityEngine.Random.Range(0,current_correct_phrase - 1);
			}else{
				current_correct_phrase = UnityEngine.Random.Range(current_correct_phrase + 1, en_sentences.Count);
				if(current_correct_phrase == en_sentences.Count){
					current_correct_phrase = en_sentences.Count - 1;
				}
			}
		}
	}
	
	void load_cat(int cat){
		
		// Builds Resources paths such as "Text_Practice/Cat1/q" for questions and
		// "Text_Practice/Cat1/a" for answers; Resources.Load takes them without a file extension.
		string cat_name = "Text_Practice/Cat" + cat.ToString() + "/";
		
		ReadFile_en(cat_name + "q");
		ReadFile_lang2(cat_name + "a");
	}
	
	void load_data(){
		
		// Sentences with their key vocabulary in upper case, as the instruction text explains; the
		// array size must stay equal to total_phrases.
		string[] temp = new string[89];
						
		temp[0] = "Have you COMPLETED the FINANCIAL REPORTS?";
		temp[1] = "Ask Jenny to help you FINISH the TECHNICAL REPORTS.";
		temp[2] = "You can use the COMPUTER in my office.";
		temp[3] = "I REALIZED that some hotel RECEIPTS were MISSING.";
		temp[4] = "I'll try to get it DONE first thing tomorrow morning.";
		temp[5] = "Did you have a chance to REVIEW the DRAFT of my REPORT?";
		temp[6] = "If you have any FEEDBACK, please SHARE it with me.";
		temp[7] = "The QUARTERLY REPORTS must be COMPLETED by Friday.";
		temp[8] = "We recently EMPLOYED a new PAYROLL SYSTEM.";
		temp[9] = "I would like to open up a new BANK ACCOUNT.";
		temp[10] = "On Saturdays, we're OPENED from 9 AM to noon.";
		temp[11] = "Do you know APPROXIMATELY how long this might take?";
		temp[12] = "It should take no LONGER THAN half an hour.";
		temp[13] = "I'm calling REGARDING the travel EXPENSE REPORT.";
		temp[14] = "I paid 150 dollars for dinner with CLIENTS.";
		temp[15] = "We have to get them to work on our CHARTS first.";
		temp[16] = "I'm still waiting for the FINANCIAL REPORTS from you.";
		temp[17] = "Vice president is coming to REVIEW our PROGRESS.";
		temp[18] = "Do you know if your company is HIRING these days?";
		temp[19] = "I was PROMOTED to a MANAGERIAL POSITION last month.";
		temp[20] = "His BACKGROUND in sales is very IMPRESSIVE.";
		temp[21] = "I think he may be the guy to LEAD our sales TEAM.";
		temp[22] = "Let's go and TELL John that he got the job.";
		temp[23] = "Did you get any FEEDBACK from the PERSONNEL MANAGER?";
		temp[24] = "I really like my job and the people have been GREAT to me.";
		temp[25] = "I can see that you REALLY LIKE your job here.";
		temp[26] = "I have a lot of EXPERIENCE working as an ACCOUNTANT.";
		temp[27] = "I'll SCHEDULE an INTERVIEW with you this afternoon.";
		temp[28] = "She has lots of EXPERIENCE in the field of MARKETING.";
		temp[29] = "Don't you think she's OVERQUALIFIED for this job?";
		temp[30] = "You must be looking for the PERSONNEL MANAGER.";
		temp[31] = "Let me call his OFFICE and see if he is AVAILABLE.";
		temp[32] = "I've been working as a SALESPERSON for a DECADE.";
		temp[33] = "I've been EMPLOYEE of the YEAR five times in a row.";
		temp[34] = "Would you please tell us more about your PAST EXPERIENCE?";
		temp[35] = "Have you met our new MARKETING MANAGER?";
		temp[36] = "I will be sure to have the ANALYSIS ready by Tuesday.";
		temp[37] = "How many GUESTS will be ATTENDING the CONFERENCE?";
		temp[38] = "It's SCHEDULED to start at three o'clock.";
		temp[39] = "I can't get in CONTACT with him.";
		temp[40] = "Are you SURE you don't know where it MIGHT be?";
		temp[41] = "I'll go to CHECK and see if it's in my OFFICE.";
		temp[42] = "How was the ORIENTATION for the new MANAGERS last week?";
		temp[43] = "At LUNCH, we'd like to have sandwiches and soft drinks.";
		temp[44] = "We are EXPECTING 200 PARTICIPANTS on Friday.";
		temp[45] = "we'll NEED coffee, ice tea, orange juice, and cookies.";
		temp[46] = "Could we have the INTERVIEWS done this Friday?";
		temp[47] = "I will be in the office UNTIL early next week.";
		temp[48] = "I don't see how we can FINISH this PROJECT on time.";
		temp[49] = "The SOONER we are ABLE to FINISH the project the BETTER.";
		temp[50] = "I'm free until 2 o'clock to DISCUSS the BUDGET with him.";
		temp[51] = "I know he had a MEETING at 10 o'clock.";
		temp[52] = "Why don't you try REACHING him on his CELL PHONE?";
		temp[53] = "It looks like our train will be DELAYED.";
		temp[54] = "We would need these small CHANGES to the CONTRACT.";
		temp[55] = "We've been MOSTLY HAPPY with the PRODUCT so far.";
		temp[56] = "Has the new printer we ordered ARRIVED yet?";
		temp[57] = "We ORDERED from a more RELIABLE MANUFACTURER this time.";
		temp[58] = "We have really GONE DOWN to the LOWEST PRICE now.";
		temp[59] = "I will INCLUDE REPAIR COSTS in our OFFER.";
		temp[60] = "I have some bad NEWS about the PRODUCT you ORDERED.";
		temp[61] = "It will take ANOTHER five days at least to REACH you.";
		temp[62] = "We obviously want to create LONG-TERM RELATIONSHIPS.";
		temp[63] = "DAMAGED ITEMS can be EXCHANGED or REFUNDED.";
		temp[64] = "Why don't we call the SUPPLIER now?";
		temp[65] = "We could think about the DELIVERY DATES, perhaps?";
		temp[66] = "The PRICE you OFFERED is a little HIGH at the moment.";
		temp[67] = "Is there any way you could REDUCE the PRICE?";
		temp[68] = "I'm calling about the ORDER you FAXED us yesterday.";
		temp[69] = "Our OFFICE HOURS are 9 to 5, Mondays to Fridays.";
		temp[70] = "No one is AVAILABLE to take your call at the moment.";
		temp[71] = "Please FEEL FREE to ask me any questions.";
		temp[72] = "Are you LOOKING for anything in PARTICULAR?";
		temp[73] = "Some of the COMPONENTS don't seem to work.";
		temp[74] = "We're launching some EXCITING new PRODUCTS.";
		temp[75] = "Would you like to put your name on our MAILING LIST?";
		temp[76] = "You need to speak to our TECHNICAL SUPPORT HOTLINE.";
		temp[77] = "I'm sorry the LINE is ENGAGED. Could you please HOLD?";
		temp[78] = "You can buy any product at just half the ORIGINAL PRICE.";
		temp[79] = "We are OFFERING a 15% DISCOUNT on all products.";
		temp[80] = "We GUARANTEE our PRICES are less than our COMPETITORS.";
		temp[81] = "You will be able to TAKE ADVANTAGE of our swimming pool.";
		temp[82] = "Come and TAKE ADVANTAGE of this SPECIAL OFFER.";
		temp[83] = "We are OFFERING 30% off our products for one week.";
		temp[84] = "Anyone that has this COUPON is ENTITLED to a FREE salad.";
		temp[85] = "We are INTRODUCING a SPECIAL PACKAGE TOUR to Vietnam.";
		temp[86] = "Visit us and find out more about this INCREDIBLE OFFER.";
		temp[87] = "We have the largest DISTRIBUTION CHANNEL.";
		temp[88] = "You will receive an ADDITIONAL 25 percent off the price.";
		
		// A length other than total_phrases leaves phrases as it was, which is null if no list was
		// loaded before.
		if(temp.Length == total_phrases ){
			phrases = temp;
		}
	}
	
	void load_data_long(){
		
		// Longer sentences, also with key words in upper case; the size must equal
		// total_phrases_long.
		string[] temp = new string[79];
		
		temp[0] = "I have to DETERMINE next year's BUDGET before my important meeting with the director.";
		temp[1] = "I was going to SUBMIT the report this morning, but I REALIZED that some RECEIPTS were MISSING.";
		temp[2] = "Did you have a CHANCE to REVIEW my report I sent you last night about the construction BUDGET?";
		temp[3] = "Our readers would be CURIOUS about why there have been so many budget OVERRUNS over the years.";
		temp[4] = "I haven't received your EXPENSE RECEIPTS for your ACCOMMODATION from your BUSINESS TRIP.";
		temp[5] = "All employees will be paid BIWEEKLY instead of the previous MONTHLY CYCLE.";
		temp[6] = "We're CLOSED on Sundays, but on Saturdays we're OPENED from 9 AM to noon.";
		temp[7] = "I would SUGGEST you come as EARLY as POSSIBLE, as it gets PRETTY BUSY right before we close.";
		temp[8] = "I am calling REGARDING the travel EXPENSE REPORT you turned in yesterday.";
		temp[9] = "I noticed some PROBLEMS with your report and I want them RECTIFIED as soon as possible.";
		temp[10] = "You paid 150 dollars for dinner with CLIENTS but I couldn't find any RELEVANT RECEIPTS.";
		temp[11] = "I will call the DEPARTMENT MANAGER and tell her to make this quarter's reports a PRIORITY.";
		temp[12] = "Hello, Matthew. It's been such a LONG TIME since we last saw each other.";
		temp[13] = "I haven't had much free time since I was PROMOTED to a MANAGERIAL POSITION last month.";
		temp[14] = "His BACKGROUND in sales is very IMPRESSIVE and he also seems like a real nice guy.";
		temp[15] = "I have asked you here to DISCUSS the PROGRESS of your work in the MARKETING DEPARTMENT.";
		temp[16] = "I hope I am DOING all RIGHT. I really like my job and the people have been GREAT to me.";
		temp[17] = "It's been three months since you started with us and your PROBATIONARY PERIOD is OVER.";
		temp[18] = "I was WONDERING if your company has any PART-TIME POSITIONS for the FALL SEASON.";
		temp[19] = "Be sure to BRING along your CURRICULUM VITAE and any TRAINING CERTIFICATES you may have.";
		temp[20] = "In addition, she has lots of EXPERIENCE in the field of MARKETING.";
		temp[21] = "He called me yesterday and asked me to come over to his office for a job INTERVIEW today.";
		temp[22] = "As you are already AWARE, I've been working as a car SALESPERSON for a DECADE.";
		temp[23] = "I would like to come up with VARIOUS marketing STRATEGIES to ATTRACT more young people.";
		temp[24] = "He ENCOURAGED PARTICIPANTS to share their ideas in an INFORMAL and INVITING way.";
		temp[25] = "I hope he will bring us more ENTHUSIASM and help us INCREASE our PROFITS in the end.";
		temp[26] = "I have a really TIGHT SCHEDULE, but I should be able to FINISH the REPORT by Wednesday.";
		temp[27] = "The PROJECT MANAGER requested that I turn in all DATA RESULTS first thing Wednesday morning.";
		temp[28] = "I am still going over the names of the CLIENTS that we are CONSIDERING INVITING.";
		temp[29] = "I will CONTACT a few CLIENTS to CONFIRM whether or not they will ATTEND.";
		temp[30] = "We have to be there at least an hour early to set up the EQUIPMENT for the PRESENTATION.";
		temp[31] = "Hey, Jackie, I've been looking for the file on the COMPANY BUDGET, have you seen it?";
		temp[32] = "Johnny is on VACATION this week, and I can't get in CONTACT with him.";
		temp[33] = "I found the part about how to manage REGIONAL SALES and CONDUCTING INTERVIEWS most helpful.";
		temp[34] = "I was told you wanted us to call you by the end of this week to CONFIRM your ORDER.";
		temp[35] = "In the morning, we'll NEED coffee, ice tea, orange juice, soda, and cookies.";
		temp[36] = "Do you have time to DISCUSS SCHEDULING INTERVIEWS for the PHOTOGRAPHER POSITION?";
		temp[37] = "Our STAFF has been COMPLAINING that they have been OVERWHELMED with work.";
		temp[38] = "I think we should HIRE some TEMPORARY help for the renovation project.";
		temp[39] = "Without the EXTRA help, I don't see how we can FINISH this PROJECT on time.";
		temp[40] = "I know John had a MEETING at 10 o'clock. Perhaps he hasn't FINISHED yet.";
		temp[41] = "Can you tell John that I'm free UNTIL 2 o'clock to DISCUSS the BUDGET with him?";
		temp[42] = "I have just CONFIRMED the DEPARTURE TIME and it looks like our train will be DELAYED.";
		temp[43] = "We won't ARRIVE in Paris in order to make our 9:15 meeting with our PARTNERS.";
		temp[44] = "We really have no CHOICE. We could only EXTEND the CONTRACT if you AGREED to all the TERMS.";
		temp[45] = "In ORDER to continue ORDERING from you, we would need these small CHANGES to the CONTRACT.";
		temp[46] = "We have really GONE DOWN to the LOWEST POSSIBLE PRICE now, I'm afraid.";
		temp[47] = "I will INCLUDE REPAIR COSTS in our OFFER if you ACCEPT the PRICE as it is.";
		temp[48] = "UNFORTUNATELY the machines won't be ARRIVING next Saturday as SPECIFIED on the ORDER.";
		temp[49] = "I hope you get this message and if you have any CONCERNS, please call me RIGHT AWAY.";
		temp[50] = "Can you GUARANTEE us CHEAPER PRICES if we continue to ORDER from you?";
		temp[51] = "DAMAGED ITEMS can be EXCHANGED or REFUNDED within a week of the PURCHASED DATE.";
		temp[52] = "We will certainly REDUCE our PRICE if you buy before the end of the month.";
		temp[53] = "We are happy with the product, but the PRICE you OFFERED is a LITTLE HIGH at the moment.";
		temp[54] = "Is there any way you could REDUCE the PRICE, say with a DISCOUNT?";
		temp[55] = "The DELIVERY ADDRESS written on the fax isn't very CLEAR, and I just wanted to CHECK it.";
		temp[56] = "Unfortunately no one is AVAILABLE to take your call at the moment.";
		temp[57] = "I would be glad to go over our products and try to find something SUITABLE for you.";
		temp[58] = "It is about the DELIVERY we RECEIVED yesterday. Some of the COMPONENTS don't seem to work.";
		temp[59] = "This BROCHURE has information about our company and our FULL RANGE of products.";
		temp[60] = "Unfortunately I can't put you THROUGH directly, but let me give you the number.";
		temp[61] = "I am sorry, the LINE is ENGAGED. Could you please HOLD a moment?";
		temp[62] = "There is a BARGAIN you can't afford to MISS. Hurry now. The clock is ticking.";
		temp[63] = "For just a QUARTER of an HOUR, you can buy any product at just HALF the ORIGINAL PRICE.";
		temp[64] = "Are you interested in purchasing QUALITY, AFFORDABLE PRODUCTS for your home?";
		temp[65] = "We have friendly and KNOWLEDGEABLE STAFF willing to help you with all of your design NEEDS.";
		temp[66] = "There is no CONSULTATION fee and we are currently OFFERING a 15% DISCOUNT on all products.";
		temp[67] = "If you register for a six-month MEMBERSHIP you will only have to pay 70% of the REGULAR fee.";
		temp[68] = "This is our first 50% off sale, which means it will be the BIGGEST sale ever.";
		temp[69] = "This will be a CHANCE for you to buy our high-end home appliances at REASONABLE PRICES.";
		temp[70] = "In addition, if your PURCHASE is OVER $500, you will be given a vacuum for FREE.";
		temp[71] = "Let's talk about other marketing STRATEGIES before we open our new BRANCH.";
		temp[72] = "Let's come up with as many IDEAS as we can no MATTER how big or small they are.";
		temp[73] = "we are INTRODUCING a special tour to Vietnam with the MOST AFFORDABLE PRICING OPTIONS.";
		temp[74] = "We OFFER greater VARIETY of products than any of our current COMPETITORS in MARKET.";
		temp[75] = "We have the largest DISTRIBUTION CHANNEL among all the food markets in the city.";
		temp[76] = "We can GUARANTEE that we'll always have exactly the kind of product that you have in mind.";
		temp[77] = "Visit our website for MORE INFORMATION about our on-going DISCOUNT DEALS.";
		temp[78] = "If you call WITHIN the next 30 minutes, you'll receive an ADDITIONAL 25 percent off.";		
		
		
		// Same length check as load_data, against total_phrases_long.
		if(temp.Length == total_phrases_long){
			phrases = temp;
		}
	}
	
}

/*
 * A Unity screen for practising listening and writing. The device speaks a random sentence, the
 * learner types what they heard, and the screen then shows the correct sentence. Start loads the
 * textures and starts the text-to-speech plugin, which reports back through OnTTSInit. OnGUI draws
 * either the information menu (state 0) or the practice screen (state 1). Update handles the Back
 * key, the banner and drag scrolling. On the practice screen, writing_state steps 0 → 1 → 2 as the
 * learner uses INPUT, CHECK and NEXT. phrases, current_phrase and input_sentence are shared
 * between the drawing code and the speaking code. load_data_phrase must run before random_phrase
 * and Start_Speaking.
 */
using	UnityEngine;
using	System.Collections;
using	System.Collections.Generic;

using UnityAndroidTTSPlugin;

/// <summary>
/// MonoBehaviour whose callback method names are passed as strings to TTSManager. Renaming
/// OnTTSInit or OnSpeechCompleted, or the GameObject, breaks those callbacks without any compile
/// error.
/// </summary>
public class Writing_Script : MonoBehaviour {
	Texture		BG, title;
	
	public	GUISkin		FB_Skin;
	public	GUISkin		Normal_Skin;

	/// <summary>
	/// Button images loaded by name from Resources in Start. Each one is drawn over the GUI.Button
	/// with the same rectangle.
	/// </summary>
	Texture		next, check, skip, input, speak, speak_1, speak_2, speak_3, stop;
	Texture		vocabulary, sentences, practice_writing, request_feature, speech_rate;
	/// <summary>
	/// When true, the practice screen's box font is made 5 points smaller.
	/// </summary>
	bool		are_long_sentences;
	
	/// <summary>
	/// Vocabulary list filled by load_data_voca; random_voca is the only method shown that reads
	/// it.
	/// </summary>
	string[]	vocas;
	/// <summary>
	/// Sentences to speak and check. They are indexed by current_phrase and filled by
	/// load_data_phrase when PRAC. WRITING is pressed.
	/// </summary>
	string[]	phrases;
	AudioClip[]	audios;
	int			current_correct_phrase;
	
	int			number_speak = 1;
	
	/// <summary>
	/// Hint texts for writing_state 0 and 1. They are shown in the upper box until CHECK replaces
	/// them with the correct sentence.
	/// </summary>
	string		hint_sentence		= "Touch SPEAK to listen again. Touch INPUT to write what you listened.", hint_sentence_2 = " Touch INPUT to re-write your sentence. Touch CHECK to compare with correct sentence.";
	/// <summary>
	/// Placeholder for input_sentence. It is compared by value: while input_sentence equals it, the
	/// right-hand button offers SKIP instead of CHECK.
	/// </summary>
	string		default_sentence	= "Your sentence will be here.";
	/// <summary>
	/// Also used as a marker value. While input_sentence equals this text, SPEAK does nothing and
	/// INPUT opens an empty keyboard.
	/// </summary>
	string		need_connect_sentence	= "Application can not speak without internet connection.\n\nThanks for checking your internet connection first.";
	string		input_sentence		= string.Empty;
	/// <summary>
	/// Holds the typed text while the connection notice temporarily occupies input_sentence.
	/// </summary>
	string		kept_sentence		= string.Empty;
	
	/// <summary>
	/// Non-null only after INPUT has been pressed. keyboard_called guards every read of it in
	/// OnGUI.
	/// </summary>
	TouchScreenKeyboard	keyboard;
	bool		keyboard_called;
	/// <summary>
	/// 0 = listening (hint and placeholder shown), 1 = sentence typed or being typed, 2 = correct
	/// sentence shown.
	/// </summary>
	int			writing_state;
	
	
	/// <summary>
	/// Read from Screen.height at the start of each OnGUI pass, so a resolution or orientation
	/// change moves the button row.
	/// </summary>
	float		global_button_pos_y;
	
	/// <summary>
	/// 0 = information menu, 1 = practice screen. Only GoToAction sets it to 1.
	/// </summary>
	int			state;
	/// <summary>
	/// Shared by the touch drag in Update and the scroll view in OnGUI, so a finger drag moves the
	/// information text.
	/// </summary>
	Vector2		scrollPosition = Vector2.zero;
	/// <summary>
	/// Saves the skin's button font size before OnGUI changes it, so it can be restored at the end
	/// of each pass.
	/// </summary>
	int			origin_font_size;
	
	/// <summary>
	/// Pre-incremented on each Speak call, so the first utterance gets the id "speech_1", the next
	/// "speech_2", and so on.
	/// </summary>
	int		_speechId = 0;
	bool	_initializeError = false;
	int		_selectedLocale = 0;
	string[] _localeStrings;

	float	_pitch = 1.0f;
	/// <summary>
	/// Set by the horizontal scrollbar on the practice screen and sent to the engine only inside
	/// Start_Speaking. A change therefore takes effect on the next utterance.
	/// </summary>
	float	_speechRate = 1.0f;

	static	int		total_phrases = 35, total_phrases_long = 30;
			int		current_phrase;	
	/// <summary>
	/// Resources.Load returns null for a missing asset, and the "as Texture" cast leaves it null as
	/// well.
	/// </summary>
	void Start () {
		BG		= Resources.Load( "GUI/BG_5" ) as Texture;
		title	= Resources.Load( "GUI/writing" ) as Texture;

		next	= Resources.Load( "GUI/next" ) as Texture;
		check	= Resources.Load( "GUI/check" ) as Texture;
		skip	= Resources.Load( "GUI/skip" ) as Texture;
		input	= Resources.Load( "GUI/input" ) as Texture;
		speak	= Resources.Load( "GUI/speak" ) as Texture;
		speak_1	= Resources.Load( "GUI/speak_1" ) as Texture;
		speak_2	= Resources.Load( "GUI/speak_2" ) as Texture;
		speak_3	= Resources.Load( "GUI/speak_3" ) as Texture;
		stop	= Resources.Load( "GUI/stop" ) as Texture;

		vocabulary = Resources.Load( "GUI/vocabulary" ) as Texture;
		sentences = Resources.Load( "GUI/sentences" ) as Texture;
		practice_writing = Resources.Load( "GUI/practice_writing" ) as Texture;
		request_feature = Resources.Load( "GUI/request_feature" ) as Texture;
		speech_rate = Resources.Load( "GUI/speech_rate" ) as Texture;

		_Monetization_Script.last_loaded_level = 5;
		
		_Monetization_Script.loadInterstitial();
		
		// TTS initialisation is asynchronous. Its status arrives later as a string in OnTTSInit,
		// on the object with this transform's name. Any exception thrown here is discarded.
		try{	TTSManager.Initialize(this.transform.name, "OnTTSInit"); }catch(System.Exception e){}
	}
	
	/// <summary>
	/// The message is the plugin's status as text. int.Parse throws if it is not numeric.
	/// </summary>
	void OnTTSInit(string message) {
		int status = int.Parse(message);
		switch (status)
		{
		// Status 0: copies the names of the engine's available locales into _localeStrings, in the
		// same order.
		case 0:
			List<TTSManager.Locale> availableLangList = TTSManager.GetAvailableLanguages();
			_localeStrings = new string[availableLangList.Count];
			for (int i = 0; i < _localeStrings.Length; i++) {
				_localeStrings[i] = availableLangList[i].Name;
			}
			break;
		// Status -1 only sets the error flag. Any other status value falls through and changes
		// nothing.
		case -1:
			_initializeError = true;
			break;
		}
	}
	
	void OnDestroy()
	{
		// The banner flag is static and shared across screens. Clearing it after closing lets
		// Update on the next screen show the banner again.
		if (Call_StartApp_Ads.ad_called){
			_Monetization_Script.closeBanner();	Call_StartApp_Ads.ad_called = false;
		}

		// Releases the speech engine when the scene unloads, including through STOP or the Back
		// key.
		try{	TTSManager.Shutdown(); }catch(System.Exception e){}
	}
	
	/// <summary>
	/// Named in the Speak call as the completion callback; it only logs the id.
	/// </summary>
	void OnSpeechCompleted(string id)
	{
		Debug.Log("Speech '" + id + "' is complete.");
	}
	
	void OnSynthesizeCompleted(string id)
	{
		Debug.Log("Synthesize of speech '" + id + "' is complete.");
	}
	
	/// <summary>
	/// Stops any speech in progress when the app goes to the background; resuming does not restart
	/// it.
	/// </summary>
	void OnApplicationPause(bool pauseStatus)
	{
		if (pauseStatus)
		{
			TTSManager.Stop();
		}
	}
	
	void Update () {

		// The Back key goes to the same scene as the STOP button.
		if (Input.GetKeyDown(KeyCode.Escape))
			{	Application.LoadLevel("Monetization");	}

		// Checked every frame, but the banner is requested only once, while the shared flag is
		// false.
		if (Application.internetReachability != NetworkReachability.NotReachable)
		{
			if (!Call_StartApp_Ads.ad_called){
				_Monetization_Script.callBanner();	Call_StartApp_Ads.ad_called = true;
			}
		}

		// Only the first touch is used. A drag scrolls the information text only inside a band: x
		// below four fifths of the width, and y between one eighth and 6.5 eighths of the height.
		// For a 1080x1920 screen, x < 864 and 240 < y < 1560.
		if (Input.touchCount > 0) {
			Touch touch = Input.GetTouch(0);

			if (touch.position.x < Screen.width*4/5)
			{
				if (touch.position.y > Screen.height*1/8)
				{
					if(touch.position.y < Screen.height*6.5*1/8)
					{
						// Each pixel of finger movement moves the scroll position by 1.5 pixels; a
						// 20-pixel drag scrolls 30.
						if (touch.phase == TouchPhase.Moved) {
							// Get movement of the finger since last frame
							scrollPosition.y += touch.deltaPosition.y*1.5f;
						}
					}
				}
			}

		}

	}

	/// <summary>
	/// Recomputes every layout from the current Screen size on each pass. The background covers the
	/// whole screen and the title image the top fifth: 384 pixels on a 1920-high screen.
	/// </summary>
	void OnGUI () {
		global_button_pos_y = Screen.height * 6.5f / 8;
		GUI.DrawTexture( new Rect( 0, 0, Screen.width, Screen.height ), BG );
		GUI.DrawTexture( new Rect( 0, 0, Screen.width, Screen.height/5 ), title );


		// Information menu: scrollable help text plus two large buttons.
		if (state == 0)	
		{
			GUI.skin  = Normal_Skin;

				// Scrollbar width scales with screen width against a 480-pixel base: 35 * 1080 /
				// 480 = 78 in integer math.
				int		_width = 35*Screen.width/480;
				string	_information = "INFORMATION\n\nThis part will allow you to practice listening and writing essential sentences you have learned in all topics.\n\nTouch on button 'PRACTICE WRITING' below to start.\n\nTouch on button 'SPEAK' to listen current sentence, then touch on button 'INPUT' to write (type) the sentence you have listened.\n\nUse horizontal scrollbar to adjust speaking speed : \nleft = slow\nright = normal.\n\nIf you don't listen anything, there may be a feature disabled on your device. Don't worry, touch on button 'CONTACT US' to let us know. We are always happy to help you immediately.\n\nOnce you have written your sentence, touch 'CHECK' button to compare your written sentence with the one you have listened.\n\nTouch 'NEXT' button to switch to next sentence for practising.\n\nTouch 'STOP' button or use 'Back key' at any time to stop practising and go back to Main Menu.";

				// These settings change the shared Normal_Skin asset itself, so state 1 sets its
				// own values again rather than relying on these.
				GUI.skin.box.normal.textColor	= Color.white;
				GUI.skin.box.fontStyle			= FontStyle.Normal;
				GUI.skin.box.alignment			= TextAnchor.MiddleCenter;
				
				GUI.skin.verticalScrollbar.fixedWidth		= _width;
				GUI.skin.verticalScrollbarThumb.fixedWidth	= _width;

				GUILayout.BeginArea(new Rect(Screen.width/20, Screen.height/4, Screen.width-2*Screen.width/20, Screen.height/2-Screen.height/8));

				scrollPosition = GUILayout.BeginScrollView(scrollPosition, false, false, GUILayout.Width(Screen.width-2*Screen.width/20-4), GUILayout.Height(Screen.height/2-Screen.height/8));
					
					// Box font starts at 35. Heights below 1100 give 25, heights above 1700 give
					// 45, and heights above 2300 add 10 more, giving 55.
					GUI.skin.box.fontSize			= 35;

					if (Screen.height < 1100)
					{	GUI.skin.box.fontSize		= GUI.skin.box.fontSize - 10;	}

					if (Screen.height > 1700)
					{	GUI.skin.box.fontSize		= GUI.skin.box.fontSize + 10;	}

					if (Screen.height > 2300)
					{	GUI.skin.box.fontSize		= GUI.skin.box.fontSize + 10;	}

					GUILayout.Box( _information );
					
				GUILayout.EndScrollView();
				
				GUILayout.EndArea();
				
				// The button font is saved, scaled and then reduced by 15. On a 1000-high screen
				// that is 35 - 10 - 15 = 10; on a 1920-high screen it is 35 + 10 - 15 = 30.
				origin_font_size = GUI.skin.button.fontSize;
				
				GUI.skin.button.fontSize = 35;
				
				if (Screen.height < 1100)
				{	GUI.skin.button.fontSize = GUI.skin.button.fontSize - 10;	}

				if (Screen.height > 1700)
				{	GUI.skin.button.fontSize = GUI.skin.button.fontSize + 10;	}
				GUI.skin.button.fontSize = GUI.skin.button.fontSize - 15;

					// Loads both word lists, then enters practice. GoToAction needs phrases
					// already filled because it speaks at once.
					if (GUI.Button( new Rect( Screen.width/6, Screen.height*5.5f/8, Screen.width*2/3, Screen.width/7), "PRAC. WRITING" ))
					{		
						load_data_voca();
						load_data_phrase();

						GoToAction();
					}
					
					// Drawn after the button in the same rectangle, so the image lies over it
					// while the button underneath still takes the tap.
					GUI.DrawTexture( new Rect( Screen.width/6, Screen.height*5.5f/8, Screen.width*2/3, Screen.width/7 ), practice_writing );
					
					
					if (GUI.Button( new Rect( Screen.width/6, Screen.height*6.5f/8, Screen.width*2/3, Screen.width/7), "REQUEST FEATURE" ))
					{
						// Opens an external contact page in the system browser.
						Application.OpenURL("http://support.example/contact.html");
					}
					
					GUI.DrawTexture( new Rect( Screen.width/6, Screen.height*6.5f/8, Screen.width*2/3, Screen.width/7 ), request_feature );
					
				// Restores the saved size so later GUI calls in other code see the original button
				// font.
				GUI.skin.button.fontSize = origin_font_size;
		
		}
		else
		if (state == 1)
		{
			// Practice screen. The upper box shows a hint or the correct sentence, the lower box
			// shows the learner's text, and a speed bar sits above a row of four quarter-width
			// buttons.
			GUI.skin  = Normal_Skin;
			
			// Box font starts at 40 and scales with height. 1000 gives 25, 1280 gives 33, 1920
			// gives 50 and 2400 gives 60. A height of exactly 1100 matches no branch and stays at
			// 40.
			GUI.skin.box.fontSize	= 40;
			if (Screen.height < 1100)
			{	GUI.skin.box.fontSize = GUI.skin.box.fontSize - 15;	}

			if (Screen.height > 1100 && Screen.height < 1700)
			{	GUI.skin.box.fontSize = GUI.skin.box.fontSize - 7;	}

			if (Screen.height > 1700)
			{	GUI.skin.box.fontSize = GUI.skin.box.fontSize + 10;	}

			if (Screen.height > 2300)
			{	GUI.skin.box.fontSize = GUI.skin.box.fontSize + 10;	}

			if (are_long_sentences)
			{	GUI.skin.box.fontSize = GUI.skin.box.fontSize - 5;	}

			GUI.skin.box.normal.textColor	= Color.white;
			GUI.skin.box.fontStyle			= FontStyle.Normal;
			GUI.skin.box.alignment			= TextAnchor.MiddleCenter;

			// Runs every frame while offline: what the learner typed is kept aside and the
			// connection notice shown; when the connection returns the typed text comes back.
			if (Application.internetReachability == NetworkReachability.NotReachable)
			{	if (input_sentence != need_connect_sentence) {	kept_sentence = input_sentence;	}	input_sentence = need_connect_sentence; }
			else
			if (input_sentence == need_connect_sentence)
			{	input_sentence = kept_sentence;	}



			// Upper box: at 1920 high it starts at y = 480 and is 480 - 48 = 432 tall.
			if (writing_state == 0)
			{		
				GUI.Box( new Rect( Screen.width/20, Screen.height/4, Screen.width-2*Screen.width/20, Screen.height/4-Screen.height/40), hint_sentence );
			}
			else
			if (writing_state == 1)
			{
				GUI.Box( new Rect( Screen.width/20, Screen.height/4, Screen.width-2*Screen.width/20, Screen.height/4-Screen.height/40), hint_sentence_2 );
			}			
			else	// writing_state == 2 --> show correct phrase
			{
				// Reads phrases[current_phrase]. This is safe only because state 1 is reached only
				// after load_data_phrase and random_phrase have run.
				GUI.Box( new Rect( Screen.width/20, Screen.height/4, Screen.width-2*Screen.width/20, Screen.height/4-Screen.height/40), "CORRECT SENTENCE\n" + phrases[current_phrase] );
			}
			
			
			// Lower box, at half the screen height. In state 0 it shows the placeholder even if
			// input_sentence holds other text.
			if (writing_state == 0)
			{
				GUI.Box( new Rect( Screen.width/20, Screen.height/2, Screen.width-2*Screen.width/20, Screen.height/4-Screen.height/40), default_sentence );
			}
			else
			{
				GUI.Box( new Rect( Screen.width/20, Screen.height/2, Screen.width-2*Screen.width/20, Screen.height/4-Screen.height/40), "YOUR SENTENCE\n" + input_sentence );
			}
			
			
				// Speed bar image and scrollbar share one rectangle. At 1920 high it starts at
				// 1560 - 120 + 30 = 1470 and is 60 tall.
				GUI.DrawTexture( new Rect( Screen.width/20, global_button_pos_y - Screen.height/16 + Screen.height/64, Screen.width-2*Screen.width/20, Screen.height/32 ), speech_rate );
				GUI.skin.horizontalScrollbar.fixedHeight = Screen.height/32;
				GUI.skin.horizontalScrollbarThumb.fixedHeight = Screen.height/35;
				// Thumb size is 0.05, with the left end at 0.6 (slow) and the right at 1.0
				// (normal). The returned value replaces _speechRate every pass.
				_speechRate = GUI.HorizontalScrollbar( new Rect( Screen.width/20, global_button_pos_y - Screen.height/16 + Screen.height/64, Screen.width-2*Screen.width/20, Screen.height/32 ), _speechRate, 0.05f, 0.6f, 1.0f );

				
			// STOP button
			origin_font_size = GUI.skin.button.fontSize;
			
			// Button font: 40, minus 15 below height 1100, plus 10 above 1700, then minus 15. That
			// gives 10 at height 1000 and 35 at height 1920.
			GUI.skin.button.fontSize = 40;
			if (Screen.height < 1100)
			{	GUI.skin.button.fontSize = GUI.skin.button.fontSize - 15;	}

			if (Screen.height > 1700)
			{	GUI.skin.button.fontSize = GUI.skin.button.fontSize + 10;	}
			GUI.skin.button.fontSize = GUI.skin.button.fontSize - 15;

				// Button row slots by x: STOP at 0, SPEAK at a quarter, INPUT at half, and
				// SKIP/CHECK/NEXT at three quarters of the width. Each slot is width/7 tall.
				if (GUI.Button( new Rect( 0, global_button_pos_y, Screen.width/4, Screen.width/7), "STOP" ))
				{		
					Application.LoadLevel("Monetization");
				}
				
				GUI.DrawTexture( new Rect( 0, global_button_pos_y, Screen.width/4, Screen.width/7 ), stop );
				
			
			// SKIP in state 0 picks a new sentence and speaks it without changing writing_state or
			// the typed text.
			if (writing_state == 0)		// writing_state == 0 -> SKIP button
			{
				// SKIP button
				
					if (GUI.Button( new Rect( Screen.width - Screen.width/4, global_button_pos_y, Screen.width/4, Screen.width/7), "SKIP" ))
					{
						random_phrase();	Start_Speaking();
					}
					
					GUI.DrawTexture( new Rect( Screen.width - Screen.width/4, global_button_pos_y, Screen.width/4, Screen.width/7 ), skip );
			}
			else
			if (writing_state == 1)		// writing_state == 1 -> CHECK button
			{
				// If typing ended with empty text, input_sentence was reset to the placeholder.
				// CHECK is then replaced by a SKIP that returns to state 0.
				if (input_sentence == default_sentence)
				{
					if (GUI.Button( new Rect( Screen.width - Screen.width/4, global_button_pos_y, Screen.width/4, Screen.width/7), "SKIP" ))
					{
						writing_state = 0;	random_phrase();	Start_Speaking();
					}
					
					GUI.DrawTexture( new Rect( Screen.width - Screen.width/4, global_button_pos_y, Screen.width/4, Screen.width/7 ), skip );
				}
				else
				{
					// CHECK only switches to state 2. The upper box then shows the correct
					// sentence beside the learner's text; nothing compares the two strings.
					if (GUI.Button( new Rect( Screen.width - Screen.width/4, global_button_pos_y, Screen.width/4, Screen.width/7), "CHECK" ))
					{
						writing_state = 2;		// state -> show correct sentence
					}
					
					GUI.DrawTexture( new Rect( Screen.width - Screen.width/4, global_button_pos_y, Screen.width/4, Screen.width/7 ), check );
				}
			}
			else	// writing_state == 2 -> NEXT button
			{
				// NEXT clears the typed text to the placeholder before picking and speaking a new
				// sentence, so state 0 starts fresh.
				if (GUI.Button( new Rect( Screen.width - Screen.width/4, global_button_pos_y, Screen.width/4, Screen.width/7), "NEXT" ))
				{
					writing_state = 0;
					input_sentence = default_sentence;
					random_phrase();	Start_Speaking();
				}
				
				GUI.DrawTexture( new Rect( Screen.width - Screen.width/4, global_button_pos_y, Screen.width/4, Screen.width/7 ), next );
			}


			// INPUT is hidden once the correct sentence is shown, so the answer cannot be edited
			// after CHECK.
			if (writing_state != 2)		
			{
				// INPUT button

					if (GUI.Button( new Rect( Screen.width/2, global_button_pos_y, Screen.width/4, Screen.width/7), "INPUT" ))
					{
						writing_state = 1;
						
						// Reopens the keyboard with the learner's own earlier text. The
						// placeholder and the connection notice are never offered as editable
						// text.
						if (input_sentence != string.Empty && input_sentence != default_sentence && input_sentence != need_connect_sentence)
							keyboard = TouchScreenKeyboard.Open( input_sentence );
						else
							keyboard = TouchScreenKeyboard.Open( string.Empty );
						keyboard_called = true;
					}
					
					GUI.DrawTexture( new Rect( Screen.width/2, global_button_pos_y, Screen.width/4, Screen.width/7 ), input );
			}
			
			// Polled on every OnGUI pass. While the keyboard is open its text is copied live, so
			// the lower box follows the typing.
			if (keyboard_called)
			{
				if(keyboard.active)
				{
					input_sentence = keyboard.text;	
				}
				
				// Once the keyboard reports done, polling stops until INPUT is pressed again.
				if(keyboard.done)
				{
					keyboard_called = false;
					
					// Empty input becomes the placeholder. The check at the CHECK/SKIP button then
					// offers SKIP.
					if (input_sentence == string.Empty)	{	input_sentence = default_sentence;	}
				}
			}	
			
			// SPEAK button

				if (GUI.Button( new Rect( Screen.width/4, global_button_pos_y, Screen.width/4, Screen.width/7), "SPEAK"))
				{
					// While the connection notice is showing, SPEAK is ignored.
					if (input_sentence != need_connect_sentence)
					{	Start_Speaking();	}
				}
				
				GUI.DrawTexture( new Rect( Screen.width/4, global_button_pos_y, Screen.width/4, Screen.width/7 ), speak );

			GUI.skin.button.fontSize = origin_font_size;
			
		}
		
	}
	

	/// <summary>
	/// Speaks the current sentence at the rate from the scrollbar. SKIP, NEXT, SPEAK and GoToAction
	/// all use it, and each call adds a new utterance id.
	/// </summary>
	void Start_Speaking () {
		
		// Any exception from the plugin, including an engine that failed to initialise, is caught
		// and discarded, so the screen keeps drawing.
		try {

		TTSManager.SetSpeechRate(_speechRate);
		// Sentence is always phrases[current_phrase], so random_phrase() must have run first;
		// GoToAction, SKIP and NEXT all call it before this. Queue mode true means a SPEAK tap
		// while speaking adds another utterance after the current one.
		TTSManager.Speak(
		phrases[current_phrase],
		true, /* Queue Mode */
		TTSManager.STREAM.Music,
		1.0f, /* Volume */
		0.0f, /* Pan */
		this.transform.name, /* Gameobject name to receive callbacks */
		"OnSpeechCompleted", /* Callback method: OnSpeechCompleted(string id) */
		"speech_" + (++_speechId)); /* An id that will be passed back via the OnSpeechCompleted callback */
		
		}catch(System.Exception e){}

	}

	// state = 1 for 'practice writing' from menu
	void GoToAction()
	{
		// Starts practice with the placeholder text. writing_state keeps its current value, which
		// is 0 on first entry.
		state = 1;
		input_sentence = default_sentence;

		// English is requested only if the engine reports it as available; otherwise the engine's
		// current language is kept.
		try{	if (TTSManager.IsLanguageAvailable(new TTSManager.Locale("English","en"))) { TTSManager.SetLanguage(new TTSManager.Locale("English","en")); } }catch(System.Exception e){}

		// A sentence is picked before Start_Speaking, so speaking begins as soon as practice
		// opens.
		random_phrase();	Start_Speaking();
	}

	
	/// <summary>
	/// Puts a random vocabulary entry into input_sentence. This needs load_data_voca to have run
	/// first.
	/// </summary>
	void random_voca() {
		int j = Random.Range(0, vocas.Length);
		if (j == vocas.Length) {	j = vocas.Length - 1;	}
		
		input_sentence = vocas[j];
	}

	void random_phrase() {
		// The integer overload of Random.Range excludes its upper bound, giving an index from 0 to
		// phrases.Length - 1. The same sentence can come up twice in a row.
		current_phrase = Random.Range(0, phrases.Length);
		
		if (current_phrase == phrases.Length) {
			current_phrase = phrases.Length - 1;
		}
	}
	
	/// <summary>
	/// Builds a new array on each call, so pressing PRAC. WRITING again replaces the previous list.
	/// </summary>
	void load_data_voca () {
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
	
	/// <summary>
	/// The order in this list has no meaning to the code beyond indexing: current_phrase picks a
	/// sentence, and the same index is used for both speaking and the CHECK display.
	/// </summary>
	void load_data_phrase () {
	phrases = new string[] {
		"Have you completed the financial reports?",
		"Ask Jenny to help you finish the technical reports.",
		"You can use the computer in my office.",
		"I realized that some hotel receipts were missing.",
		"I'll try to get it done first thing tomorrow morning.",
		"Did you have a chance to review the draft of my report?",
		"If you have any feedback, please share it with me.",
		"The quarterly reports must be completed by Friday.",
		"We recently employed a new payroll system.",
		"I would like to open up a new bank account.",
		"On Saturdays, we're opened from 9 AM to noon.",
		"Do you know approximately how long this might take?",
		"It should take no longer than half an hour.",
		"I'm calling regarding the travel expense report.",
		"I paid 150 dollars for dinner with clients.",
		"We have to get them to work on our charts first.",
		"I'm still waiting for the financial reports from you.",
		"Vice president is coming to review our progress.",
		"Do you know if your company is hiring these days?",
		"I was promoted to a managerial position last month.",
		"His background in sales is very impressive.",
		"I think he may be the guy to lead our sales team.",
		"Let's go and tell John that he got the job.",
		"Did you get any feedback from the personnel manager?",
		"I really like my job and the people have been great to me.",
		"I can see that you really like your job here.",
		"I have a lot of experience working as an accountant.",
		"I'll schedule an interview with you this afternoon.",
		"She has lots of experience in the field of marketing.",
		"Don't you think she's overqualified for this job?",
		"You must be looking for the personnel manager.",
		"Let me call his office and see if he's available.",
		"I've been working as a salesperson for a decade.",
		"I've been Employee of the Year five times in a row.",
		"Would you please tell us more about your past experience?",
		"Have you met our new marketing manager?",
		"I will be sure to have the analysis ready by Tuesday.",
		"How many guests will be attending the conference?",
		"It's scheduled to start at three o'clock.",
		"I can't get in contact with him.",
		"Are you sure you don't know where it might be?",
		"I'll go to check and see if it's in my office.",
		"How was the orientation for the new managers last week?",
		"At lunch, we'd like to have sandwiches and soft drinks.",
		"We are expecting 200 participants on Friday.",
		"we'll need coffee, ice tea, orange juice, and cookies.",
		"Could we have the interviews done this Friday?",
		"I will be in the office until early next week.",
		"I don't see how we can finish this project on time.",
		"The sooner we are able to finish the project the better.",
		"I'm free until 2 o'clock to discuss the budget with him.",
		"I know he had a meeting at 10 o'clock.",
		"Why don't you try reaching him on his cell phone?",
		"It looks like our train will be delayed.",
		"We would need these small changes to the contract.",
		"We've been mostly happy with the product so far.",
		"Has the new printer we ordered arrived yet?",
		"We ordered from a more reliable manufacturer this time.",
		"We have really gone down to the lowest price now.",
		"I will include repair costs in our offer.",
		"I have some bad news about the product you ordered.",
		"It will take another five days at least to reach you.",
		"We obviously want to create long-term relationships.",
		"Damaged items can be exchanged or refunded.",
		"Why don't we call the supplier now?",
		"We could think about the delivery dates, perhaps?",
		"The price you offered is a little high at the moment.",
		"Is there any way you could reduce the price?",
		"I'm calling about the order you faxed us yesterday.",
		"Our office hours are 9 to 5, Mondays to Fridays.",
		"No one is available to take your call at the moment.",
		"Please feel free to ask me any questions.",
		"Are you looking for anything in particular?",
		"Some of the components don't seem to work.",
		"We're launching some exciting new products.",
		"Would you like to put your name on our mailing list?",
		"You need to speak to our technical support hotline.",
		"I'm sorry the line's engaged. Could you please hold?",
		"You can buy any product at just half the original price.",
		"We are offering a 15% discount on all products.",
		"We guarantee our prices are less than our competitors.",
		"You will be able to take advantage of our swimming pool.",
		"Come and take advantage of this special offer.",
		"We are offering 30% off our products for one week.",
		"Anyone that has this coupon is entitled to a free salad.",
		"We are introducing a special package tour to Vietnam.",
		"Visit us and find out more about this incredible offer.",
		"We have the largest distribution channel.",
		"You will receive an additional 25 percent off the price."
		};
	}


}

/*
 * Runs a spoken listening quiz: a sentence or question is read aloud by text-to-speech, and the
 * player picks the matching text or the right answer from four buttons. OnGUI drives a state
 * machine in `state`. In state 0 it shows instructions and four mode buttons, each of which fills
 * a pool (the built-in `phrases` array, or the question and answer lists read from text files) and
 * calls GoToAction. GoToAction scores the previous answer, has random_phrase pick the correct
 * index, its row and three distractors, and starts TTS_Speak. Choosing an answer moves to state 2,
 * where CallBlink flashes the verdict and then calls GoToAction to return to state 1. Start,
 * OnTTSInit, OnApplicationPause and OnDestroy set up, track and shut down the speech engine and
 * the ad banner.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Random = UnityEngine.Random;

public class Test_Script : MonoBehaviour
{
	/// <summary>
	/// Questions for the Q&amp;A modes; the entry at current_correct_phrase is the one spoken, and
	/// random_phrase sizes every index it picks from this list's Count.
	/// </summary>
	public List<string> en_sentences;
	/// <summary>
	/// Answers for the Q&amp;A modes, shown on the four buttons and read with the same indices as
	/// en_sentences, so line n here must answer question n there; an index past this list's end
	/// throws.
	/// </summary>
	public List<string> lang2_sentences;

	/// <summary>
	/// Splits on '\n' only, after a trailing newline is dropped; any '\r' stays on
	/// the lines. Resources.Load returns null for a missing asset, and the next line then throws.
	/// </summary>
	public void ReadFile_en(string filename)
	{
		TextAsset textFile = (TextAsset)Resources.Load (filename);
		Debug.Log ("en_sentences all = " + textFile.text);
		// TrimEnd removes every trailing '\n', so blank lines at the very end vanish, but a blank
		// line in the middle becomes an empty entry. Example: "A\nB\n\n" gives ["A", "B"], while
		// "A\n\nB" gives ["A", "", "B"].
		en_sentences = textFile.text.TrimEnd ('\n').Split ('\n').ToList ();
		Debug.Log ("en_sentences.Count = " + en_sentences.Count.ToString());
	}

	/// <summary>
	/// Same parsing as ReadFile_en, but fills lang2_sentences, the answer list the Q&amp;A buttons
	/// display.
	/// </summary>
	public void ReadFile_lang2(string filename)
	{
		TextAsset textFile = (TextAsset)Resources.Load (filename);
		Debug.Log ("lang2_sentences all = " + textFile.text);
		lang2_sentences = textFile.text.TrimEnd ('\n').Split ('\n').ToList ();
		Debug.Log ("lang2_sentences.Count = " + lang2_sentences.Count.ToString());
	}

	/// <summary>
	/// Background, header strip drawn over the top fifth of the screen, and the yellow panel drawn
	/// behind the score and verdict labels.
	/// </summary>
	private Texture BG, title, yellow;
	
	/// <summary>
	/// OnGUI changes font sizes on these skins at run time, so the changes land on the skin objects
	/// themselves; the button size is saved in origin_font_size and restored at the end of states 0
	/// and 1.
	/// </summary>
	public GUISkin 	FB_Skin;
	public GUISkin 	Normal_Skin;

	Texture skip, speak, question, stop,
	simple_sentences, advanced_sentences, 
	simple_qa, advanced_qa;

	/// <summary>
	/// Set by the mode buttons; in this class its only effect is to make the answer-button font 5
	/// points smaller.
	/// </summary>
	bool are_long_sentences;

	/// <summary>
	/// Expected lengths of the arrays in load_data and load_data_long; `phrases` is assigned only
	/// when the length matches.
	/// </summary>
	static int total_phrases = 89;
	static int total_phrases_long = 79;
	
	/// <summary>
	/// Sentence pool for the two sentence modes; it stays null until load_data or load_data_long
	/// assigns it.
	/// </summary>
	private string[] phrases;
	private AudioClip[] audios;
	/// <summary>
	/// Three distractor indices into `phrases` or lang2_sentences, set by random_phrase and
	/// consumed in order by the rows that do not hold the correct answer.
	/// </summary>
	private int[] current_wrong_phrases = new int[3];
	/// <summary>
	/// Index of the item that is spoken and shown on the correct button. random_phrase derives the
	/// next value from the current one, and the first pick starts from 0.
	/// </summary>
	private int current_correct_phrase;
	/// <summary>
	/// Row, from 0 to 3, that holds the correct button.
	/// </summary>
	private int current_correct_pos;
	private string result_text = string.Empty;
	/// <summary>
	/// Cursor into current_wrong_phrases, advanced once per non-correct row as the buttons are
	/// drawn.
	/// </summary>
	private int temp_index;
	
	/// <summary>
	/// Top edge of the STOP, SPEAK/QUESTION and SKIP row, recomputed each OnGUI pass; on a
	/// 1920-pixel-high screen it is 1560.
	/// </summary>
	private float 	global_button_pos_y;
	/// <summary>
	/// Scroll offset of the state-0 instruction box; OnGUI's scroll view and Update's touch
	/// dragging both write it.
	/// </summary>
	private Vector2 scrollPosition = Vector2.zero;
	
	/// <summary>
	/// Result of the last answer; CallBlink chooses its verdict text from it, and GoToAction uses
	/// it to score.
	/// </summary>
	private bool 	success;
	
	/// <summary>
	/// Running score shown as "correct_answer / total_answer"; GoToAction raises both, and SKIP
	/// raises neither.
	/// </summary>
	private int 	correct_answer;
	private int		total_answer;
	
	/// <summary>
	/// One-shot request to start CallBlink; it is set on an answer and cleared as soon as CallBlink
	/// starts.
	/// </summary>
	private bool	start_blink;
	/// <summary>
	/// True only during the visible half of each blink cycle; OnGUI draws the verdict only then.
	/// </summary>
	private bool	being_blink = false;
	
	private int		state;	// 0: introducing, 1: testing, 2: result

	/// <summary>
	/// Holds a skin's button font size across a state's drawing so it can be put back afterwards.
	/// </summary>
	private int		origin_font_size;

	/// <summary>
	/// Within this class it is only ever set to true, by the two Q&amp;A buttons. It switches the
	/// buttons, the replay button and TTS_Speak over to en_sentences and lang2_sentences.
	/// </summary>
	private bool	is_qa; // quesion and answer

	/// <summary>
	/// Loads every texture from the Resources GUI folder. A missing asset leaves the field null,
	/// and an asset of another type makes the cast throw. It then asks the monetization script for
	/// an interstitial ad and starts the speech engine. Initialize is given this GameObject's name
	/// and the name of OnTTSInit, which takes the result code as a string. Speech errors are
	/// swallowed so the quiz can still run without speech.
	/// </summary>
	void Start () 
	{
		BG = 	(Texture)Resources.Load("GUI/BG_5");
		title = (Texture)Resources.Load("GUI/test");
		yellow =	(Texture)Resources.Load("GUI/yellow");
		
		skip =	(Texture)Resources.Load("GUI/skip");
		speak =	(Texture)Resources.Load("GUI/speak");
		question =	(Texture)Resources.Load("GUI/question");
		stop =	(Texture)Resources.Load("GUI/stop");

		simple_sentences =	(Texture)Resources.Load("GUI/simple_sentences");
		advanced_sentences =	(Texture)Resources.Load("GUI/advanced_sentences");
		simple_qa =	(Texture)Resources.Load("GUI/simple_qa");
		advanced_qa =	(Texture)Resources.Load("GUI/advanced_qa");

		_Monetization_Script.last_loaded_level = 4;
		_Monetization_Script.loadInterstitial ();

		try {
			TTSManager.Initialize (this.name, "OnTTSInit");
		} catch(Exception e){}
	}
	
	/// <summary>
	/// The banner is closed only if the static ad_called flag says one was requested. The flag is
	/// then cleared, so Update in a later instance of this component requests a new banner.
	/// </summary>
	void OnDestroy() 
	{
		if (Call_StartApp_Ads.ad_called == true) {
			_Monetization_Script.closeBanner ();
			Call_StartApp_Ads.ad_called = false;
		}

		try {
			TTSManager.Shutdown ();
		} catch(Exception e){}
	}
	
	/// <summary>
	/// Set when initialisation reports -1.
	/// </summary>
	private bool _initializeError = false;
	/// <summary>
	/// Counter behind the "speech_N" ids; each Speak call pre-increments it, so the first id is
	/// "speech_1".
	/// </summary>
	private int _speechId = 0;
	private float _pitch = 1;
	/// <summary>
	/// Rate passed to SetSpeechRate before the SPEAK button and TTS_Speak speak; the QUESTION
	/// button speaks without setting it.
	/// </summary>
	private float _speechRate = 1;
	private int _selectedLocale = 0;
	/// <summary>
	/// Names of the languages the engine offers, filled when initialisation succeeds.
	/// </summary>
	private string[] _localeStrings;

	/// <summary>
	/// int.Parse throws if the message is not an integer. A code of 0 lists the available
	/// languages, -1 sets the error flag, and any other code is ignored.
	/// </summary>
	void OnTTSInit(string message) 
	{
		int resultCode = int.Parse(message);
		if(resultCode == 0) {
			
			List<TTSManager.Locale> locales = TTSManager.GetAvailableLanguages();
			_localeStrings = new string[locales.Count];
			for (int i = 0; i < _localeStrings.Length; i++) {
				_localeStrings[i] = locales[i].Name;
			}
		} else if(resultCode == -1) {
			_initializeError = true;
		}
	}
	
	/// <summary>
	/// Callback named in every Speak call; it only logs the id, and no quiz state waits on it.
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
	/// Resuming does not restart the sentence; the player can press SPEAK, QUESTION or SKIP to hear
	/// it again.
	/// </summary>
	void OnApplicationPause(bool pauseStatus) 
	{
		// This example keeps the foreground the only place where this app speaks.
		if(pauseStatus) {
			TTSManager.Stop();
		}
	}

	/// <summary>
	/// Escape (the Android Back key) leaves for the Monetization scene from any state.
	/// internetReachability reports only that a network type is present. The ad_called flag makes
	/// the banner request happen once rather than every frame.
	/// </summary>
	void Update()
	{
		if(Input.GetKeyDown(KeyCode.Escape))
			Application.LoadLevel("Monetization");

		if(Application.internetReachability != NetworkReachability.NotReachable)
		{
			if (Call_StartApp_Ads.ad_called == false) {
				_Monetization_Script.callBanner();
				Call_StartApp_Ads.ad_called = true;
			}
		}


		// Only the first touch is read, and only a drag (Moved phase) scrolls. It works in every
		// state, though only state 0 draws a scroll view.
		if ( Input.touchCount > 0 )
		{
			Touch m_Touch = Input.GetTouch(0);
			// Screen.width * 4/5 is integer arithmetic, e.g. 1080 * 4 = 4320, / 5 = 864. The right
			// fifth of the screen does not scroll.
			if (m_Touch.position.x < Screen.width * 4/5 )
			{
				if (m_Touch.position.y > Screen.height/8 )
				{
					// Touch y grows upward from the bottom edge. This band therefore runs from 1/8
					// of the height above the bottom to 1.5/8 of the height below the top.
					if (m_Touch.position.y <  (Screen.height * 6.5 / 8 ) )
					{
						if(m_Touch.phase == TouchPhase.Moved)
						{
							// Dragging up gives a positive delta, which raises the scroll offset
							// so the text follows the finger at 1.5 times its speed. Example: a
							// 20-pixel drag moves the text 30 pixels.
							scrollPosition.y += (float) (m_Touch.deltaPosition.y * 1.5);
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Unity calls OnGUI several times per frame, once per GUI event, and GUI.Button returns true
	/// only on the event that completes a click. Any state change made here takes effect in the
	/// same or the next pass.
	/// </summary>
	void OnGUI ()
	{
		global_button_pos_y = (float)( (Screen.height * 6.5 / 8 ) );
		// BG
		GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), BG);
		GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height/5), title);
		
		if (state == 0)
		{
			GUI.skin = Normal_Skin;
			
			// Scales a 35-pixel scrollbar designed for a 480-pixel-wide screen. Example: 35 * 1080
			// / 480 = 78.
			int scrollbar_width = 35 * Screen.width / 480;
			
			string test_info = "INFORMATION\n\n" + "We provide 2 test modes in this part.\n\n" +
						"TEST MODE 1\n" +
						"Test listening and understanding sentences.\n\n" +
						"Select '" + "SIMPLE SENTENCES" + "' to start testing with simple sentences.\n\n" +
						"Select '" + "ADVANCED SENTENCES" + "' to start testing with advanced sentences once you mastered almost simple sentences and practiced advanced sentences in PRACTICE part.\n\n" +
						"Touch '" + "SPEAK" + "' button to listen correct sentence.\n\n" +
						"Try to understand and select the sentence you listen.\n\n" +

						"TEST MODE 2\n" +
						"Test listening, understanding questions and select the correct answers.\n\n" +
						"Select '" + "SIMPLE Q&A" + "' to start testing with simple questions and answers.\n\n" +
						"Select '" + "ADVANCED Q&A" + "' to start testing advanced questions and answers once you mastered almost simple Q&A and practiced advanced Q&A in PRACTICE part.\n\n" +
						"Touch '" + "QUESTION" + "' button to listen question once again if you still don't understand it.\n\n" +
						"Once you understand the question, try to select the best answer for the question you listen.\n\n" +

						"If you can't give correct selection, touch 'SKIP' button to switch to next test.\n\n" +
						"If you don't listen anything, there may be a feature disabled on your device. Don't worry, go back to Main Menu, choose feature 'SPEAK FLUENTLY' and touch on button 'CONTACT US' to let us know. We are always happy to help you immediately.\n\n" +
						"Touch '" + "STOP" + "' button or use 'Back key' at any time to stop testing and go back to Main Menu.";
			
			// These assignments change the box and scrollbar styles of Normal_Skin, the skin set
			// just above.
			GUI.skin.box.normal.textColor = Color.white;
			GUI.skin.box.fontStyle = FontStyle.Normal;
			GUI.skin.box.alignment = TextAnchor.MiddleCenter;
			
			GUI.skin.verticalScrollbar.fixedWidth = scrollbar_width;
			GUI.skin.verticalScrollbarThumb.fixedWidth = scrollbar_width;
			
			// For a 1080 x 1920 screen the area is x = 54, y = 480 - 48 = 432, width = 1080 - 108
			// = 972 and height = 960 - 240 = 720.
			GUILayout.BeginArea (new Rect ( Screen.width/20 
			                               , Screen.height/4 - Screen.height/40
			                               , Screen.width - ( 2 * Screen.width/20 )
			                               , Screen.height/2 - Screen.height/8
			                               )
			                    );
			
			// The scroll view is 4 pixels narrower than its area and keeps no permanent
			// scrollbars. The returned position is stored, so both mouse and touch scrolling
			// persist between passes.
			scrollPosition = GUILayout.BeginScrollView (scrollPosition, false, false, GUILayout.Width (Screen.width - (2 * Screen.width/20) - 4), GUILayout.Height (Screen.height/2 - Screen.height/8));
			
			// The box font is 25 below 1100 pixels of height, 35 up to 1700, 45 above 1700 and 55
			// above 2300. The last two checks both apply to the tallest screens, so a 2400-pixel
			// screen gets 35 + 10 + 10.
			GUI.skin.box.fontSize = 35;
			if( Screen.height<1100 )
			{
				GUI.skin.box.fontSize = GUI.skin.box.fontSize - 10;
			}
			if( Screen.height>1700 )
			{
				GUI.skin.box.fontSize = GUI.skin.box.fontSize + 10;
			}
			if( Screen.height>2300 )
			{
				GUI.skin.box.fontSize = GUI.skin.box.fontSize + 10;
			}
			
			GUILayout.Box( test_info ); 
			
			GUILayout.EndScrollView();
			GUILayout.EndArea();

			GUI.skin = FB_Skin;
			// The saved size belongs to FB_Skin and is restored after the four mode buttons. The
			// adjustments give 5 below 1100 pixels of height (35 - 15 - 15), 20 from 1100 to 1700
			// and 30 above 1700.
			origin_font_size = GUI.skin.button.fontSize;
			GUI.skin.button.fontSize = 35;
			if( Screen.height<1100 )
			{
				GUI.skin.button.fontSize = GUI.skin.button.fontSize - 15;
			}
			if( Screen.height>1700 )
			{
				GUI.skin.button.fontSize = GUI.skin.button.fontSize + 10;
			}
			GUI.skin.button.fontSize = GUI.skin.button.fontSize - 15;

			// The four mode buttons form a 2 x 2 grid. The columns start at W/40 and W/2 + W/40,
			// and the rows at 5/8 and 6/8 of the height plus W/40. Each button is W/2 - W/20 wide
			// and H/8 - W/20 tall and shows a texture instead of text.
			if(GUI.Button(new Rect(Screen.width/40, 
			                       Screen.height*5/8+Screen.width/40, 
			                       Screen.width/2-Screen.width/20, 
			                       Screen.height/8-Screen.width/20), 
			              simple_sentences
			              ))
			{
				// Switches speech to English only when the engine reports it is available; on any
				// failure the engine keeps its current language.
				try {
					if(TTSManager.IsLanguageAvailable(new TTSManager.Locale("English", "en")))
					{
						TTSManager.SetLanguage(new TTSManager.Locale("English", "en"));
					}
				} catch (Exception e) {
				}

				// `state` never returns to 0 in this class, so a mode is chosen once per scene
				// load and is_qa is still false here.
				are_long_sentences = false;
				
				// load_data must run before GoToAction, because random_phrase reads phrases.Length
				// at once.
				load_data();
				GoToAction();
			}
			if(GUI.Button(new Rect(Screen.width/40, 
			                       Screen.height*6/8+Screen.width/40, 
			                       Screen.width/2-Screen.width/20, 
			                       Screen.height/8-Screen.width/20),
			              advanced_sentences
			              ))
			{
				try {
					if(TTSManager.IsLanguageAvailable(new TTSManager.Locale("English", "en")))
					{
						TTSManager.SetLanguage(new TTSManager.Locale("English", "en"));
					}
				} catch (Exception e) {
				}

				are_long_sentences = true;

				// Fills `phrases` with the longer sentences; random_phrase then picks from that
				// array's length.
				load_data_long();
				GoToAction();
			}
			
			if(GUI.Button(new Rect(Screen.width/2+Screen.width/40, 
			                       Screen.height*5/8+Screen.width/40, 
			                       Screen.width/2-Screen.width/20, 
			                       Screen.height/8-Screen.width/20),
			              simple_qa
			              ))
			{
				try {
					if(TTSManager.IsLanguageAvailable(new TTSManager.Locale("English", "en")))
					{
						TTSManager.SetLanguage(new TTSManager.Locale("English", "en"));
					}
				} catch (Exception e) {
				}

				are_long_sentences = false;
				is_qa = true;

				// Reads Text/Cat1/q into en_sentences and Text/Cat1/a into lang2_sentences before
				// the first question is chosen.
				load_cat(1);
				GoToAction();
			}
			if(GUI.Button(new Rect(Screen.width/2+Screen.width/40, 
			                       Screen.height*6/8+Screen.width/40, 
			                       Screen.width/2-Screen.width/20, 
			                       Screen.height/8-Screen.width/20),
			              advanced_qa
			              ))
			{
				try {
					if(TTSManager.IsLanguageAvailable(new TTSManager.Locale("English", "en")))
					{
						TTSManager.SetLanguage(new TTSManager.Locale("English", "en"));
					}
				} catch (Exception e) {
				}

				are_long_sentences = true;
				is_qa = true;

				// Same as the simple Q&A button, but reads from Text/Cat2.
				load_cat(2);
				GoToAction();
			}

			// Puts back the FB_Skin button size saved before the mode buttons.
			GUI.skin.button.fontSize = origin_font_size;
		}
		else if (state == 1)
		{
			GUI.skin = FB_Skin;
			// The score label is 35 below 1100 pixels of height, 45 up to 1700, 55 above 1700 and
			// 65 above 2300.
			GUI.skin.label.fontSize = 45;
			if( Screen.height<1100 )
			{
				GUI.skin.label.fontSize = GUI.skin.label.fontSize - 10;
			}
			if( Screen.height>1700 )
			{
				GUI.skin.label.fontSize = GUI.skin.label.fontSize + 10;
			}
			if( Screen.height>2300 )
			{
				GUI.skin.label.fontSize = GUI.skin.label.fontSize + 10;
			}

			// Once 100 answers are counted, the score text gets longer, so the panel widens. The
			// panel goes from W/3 + W/10 wide at W/3 - W/20 to W/2 + W/10 wide at W/4 - W/20,
			// still just under the title.
			if ( total_answer < 100 )
			{
				GUI.DrawTexture(new Rect(Screen.width/3-Screen.width/20, Screen.height/5, Screen.width/3+Screen.width/10, Screen.height/10), yellow);
				GUI.Label(new Rect(Screen.width/3-Screen.width/20, Screen.height/5, Screen.width/3+Screen.width/10, Screen.height/10), correct_answer.ToString() + " / " + total_answer.ToString());
			}
			else
			{
				GUI.DrawTexture(new Rect(Screen.width/4-Screen.width/20, Screen.height/5, Screen.width/2+Screen.width/10, Screen.height/10), yellow);
				GUI.Label(new Rect(Screen.width/4-Screen.width/20, Screen.height/5, Screen.width/2+Screen.width/10, Screen.height/10), correct_answer.ToString() + " / " + total_answer.ToString());
			}

			
			GUI.skin = Normal_Skin;

			// The distractor cursor is post-incremented inside the button loop on every OnGUI
			// pass, so it must restart at 0 each pass to stay within current_wrong_phrases.
			temp_index = 0;

			// The saved size here is Normal_Skin's and is restored after the control buttons. With
			// a 1920-pixel-high screen the answer font is 45, or 40 for long sentences.
			origin_font_size = GUI.skin.button.fontSize;
			GUI.skin.button.fontSize = 35;
			if( Screen.height<1100 )
			{
				GUI.skin.button.fontSize = GUI.skin.button.fontSize - 10;
			}
			if( Screen.height>1700 )
			{
				GUI.skin.button.fontSize = GUI.skin.button.fontSize + 10;
			}
			if( Screen.height>2300 )
			{
				GUI.skin.button.fontSize = GUI.skin.button.fontSize + 10;
			}

			if (are_long_sentences == true)
			{
				GUI.skin.button.fontSize = GUI.skin.button.fontSize - 5;
			}

			// Row i has its top at H/5 + H/10 + i*H/8 + H/160 and is H/8 - H/80 tall. Example for
			// H = 1920: row 0 starts at 384 + 192 + 12 = 588, row 3 at 1308, and each row is 216
			// high.
			if (is_qa != true)
			{
				for (int i = 0; i < 4; i ++)
				{
					// Rows other than the correct one take distractors in order. Example with
					// current_correct_pos = 1: row 0 shows wrong[0], row 1 the correct text, row 2
					// wrong[1], row 3 wrong[2].
					if(i == current_correct_pos)
					{
						// GUI.Button is evaluated first, so the button is always drawn, and a
						// click only counts while this GameObject's AudioSource is not playing.
						// GetComponent needs an AudioSource on the same GameObject.
						if (GUI.Button(new Rect(Screen.width/96, 
						                        Screen.height/5 + Screen.height/10 + i * Screen.height/8 + Screen.height/160, 
						                        Screen.width - Screen.width/48, 
						                        Screen.height/8 - Screen.height/80),
						               phrases[current_correct_phrase])
						    && GetComponent<AudioSource>().isPlaying == false)
						{
							// Nothing is scored here; GoToAction counts the answer when CallBlink
							// finishes. Leaving state 1 stops the answer buttons from being drawn.
							success = true;
							start_blink = true;
							state = 2;
						}
					}
					else if (GUI.Button(new Rect(Screen.width/96, 
					                             Screen.height/5 + Screen.height/10 + i * Screen.height/8 + Screen.height/160, 
					                             Screen.width - Screen.width/48, 
					                             Screen.height/8 - Screen.height/80),
					                    phrases[current_wrong_phrases[temp_index++]])
					         && GetComponent<AudioSource>().isPlaying == false)
					{
						success = false;
						start_blink = true;
						state = 2;
					}
				}
			}
			else
			{
				// Same layout and flow as the sentence loop, but the text comes from
				// lang2_sentences with the indices chosen from en_sentences.
				for (int i = 0; i < 4; i ++)
				{
					if(i == current_correct_pos)
					{
						if (GUI.Button(new Rect(Screen.width/96, 
						                        Screen.height/5 + Screen.height/10 + i * Screen.height/8 + Screen.height/160, 
						                        Screen.width - Screen.width/48, 
						                        Screen.height/8 - Screen.height/80),
						               lang2_sentences[current_correct_phrase])
						    && GetComponent<AudioSource>().isPlaying == false)
						{
							success = true;
							start_blink = true;
							state = 2;
						}
					}
					else if (GUI.Button(new Rect(Screen.width/96, 
					                             Screen.height/5 + Screen.height/10 + i * Screen.height/8 + Screen.height/160, 
					                             Screen.width - Screen.width/48, 
					                             Screen.height/8 - Screen.height/80),
					                    lang2_sentences[current_wrong_phrases[temp_index++]])
					         && GetComponent<AudioSource>().isPlaying == false)
					{
						success = false;
						start_blink = true;
						state = 2;
					}
				}
			}

			// Control button font: 10 below 1100 pixels of height, 25 from 1100 to 1700 and 35
			// above 1700.
			GUI.skin.button.fontSize = 40;
			if( Screen.height<1100 )
			{
				GUI.skin.button.fontSize = GUI.skin.button.fontSize - 15;
			}
			if( Screen.height>1700 )
			{
				GUI.skin.button.fontSize = GUI.skin.button.fontSize + 10;
			}
			GUI.skin.button.fontSize = GUI.skin.button.fontSize - 15;
			
			// Leaving the scene destroys this component, including its score.
			if(GUI.Button(new Rect(0, 
			                       global_button_pos_y, 
			                       Screen.width/4, 
			                       Screen.width/7), "STOP"))
			{
				Application.LoadLevel("Monetization");
			}
			// The texture is drawn after the button, so it covers the "STOP" caption while the
			// button underneath still takes the click. The same order is used for the other
			// control buttons.
			GUI.DrawTexture(new Rect(0, global_button_pos_y, Screen.width/4, Screen.width/7), stop);
			
			if (is_qa != true)
			{

				// Replays the current sentence at once, with no delay, under a fresh speech id.
				if(GUI.Button(new Rect(Screen.width/2-Screen.width/8, 
				                       global_button_pos_y, 
				                       Screen.width/4, 
				                       Screen.width/7), "SPEAK") && GetComponent<AudioSource>().isPlaying == false)
				{
					try {
						TTSManager.SetSpeechRate(_speechRate);
						TTSManager.Speak(phrases[current_correct_phrase], false, TTSManager.STREAM.Music, 1, 0, this.name, "OnSpeechCompleted", "speech_" + (_speechId += 1));
					} catch (Exception e) {
					}
				}
				GUI.DrawTexture(new Rect(Screen.width/2-Screen.width/8, global_button_pos_y, Screen.width/4, Screen.width/7), speak);
			}
			else 
			{
				// The QUESTION button is centred and twice as wide as SPEAK, because it takes the
				// middle slot alone. It replays the current question from en_sentences.
				if(GUI.Button(new Rect(Screen.width/4, 
				                       global_button_pos_y, 
				                       Screen.width/2, 
				                       Screen.width/7), "question") && GetComponent<AudioSource>().isPlaying == false)
				{
					try {
						TTSManager.Speak(en_sentences[current_correct_phrase], false, TTSManager.STREAM.Music, 1, 0, this.name, "OnSpeechCompleted", "speech_" + (_speechId += 1));
					} catch (Exception e) {
					}
				}
				GUI.DrawTexture(new Rect(Screen.width/4, global_button_pos_y, Screen.width/2, Screen.width/7), question);
			}

			// SKIP calls random_phrase directly instead of GoToAction, so it moves on without
			// touching correct_answer or total_answer and stays in state 1.
			if(GUI.Button(new Rect(Screen.width - Screen.width/4, 
			                       global_button_pos_y, 
			                       Screen.width/4, 
			                       Screen.width/7), "SKIP") && GetComponent<AudioSource>().isPlaying == false)
			{
				random_phrase();
				try {
					// TTS_Speak yields before it speaks, so its Speak call runs later from Unity's
					// coroutine scheduler, outside this try.
					StartCoroutine(TTS_Speak());
				} catch (Exception e) {
				}
			}
			GUI.DrawTexture(new Rect(Screen.width - Screen.width/4, global_button_pos_y, Screen.width/4, Screen.width/7), skip);

			GUI.skin.button.fontSize = origin_font_size;

		}
		
		
		
		else if (state == 2)
		{
			// StartCoroutine runs CallBlink up to its first yield at once, and CallBlink clears
			// start_blink before it yields. So although OnGUI runs several times per frame, only
			// one blink coroutine starts per answer.
			if (start_blink == true)
			{
				// Two blink cycles of 0.5 s each, about 2 s in all before the next question.
				StartCoroutine(CallBlink(2, 0.5f));
			}

			GUI.skin = FB_Skin;

			// State 2 draws no answer or control buttons, so the only input until CallBlink
			// returns to state 1 is the Back key handled in Update.
			if (being_blink == true)
			{

				GUI.DrawTexture(new Rect(Screen.width/6, Screen.height/2-Screen.height/16, Screen.width*4/6, Screen.height/8), yellow);
				GUI.Label(new Rect(Screen.width/6, Screen.height/2-Screen.height/16, Screen.width*4/6, Screen.height/8), result_text);

			}
		}
	}
	
	/// <summary>
	/// The first argument counts blink cycles; each cycle is hidden for waitTime and then shown for
	/// waitTime. With (2, 0.5f) the result is hidden 0.5 s, shown 0.5 s, hidden 0.5 s, shown 0.5 s,
	/// and then the next question.
	/// </summary>
	private IEnumerator CallBlink(int seconds, float waitTime)
	{	
		start_blink = false;
		for (int i = seconds; i > 0; i--)
		{
			yield return new WaitForSeconds(waitTime);
			being_blink = true;
			if (success == true)
			{
				result_text = "PERFECT";
			}
			else
			{
				result_text = "SORRY";
			}
			yield return new WaitForSeconds(waitTime);
			being_blink = false;
			result_text = string.Empty;
		}
		
		// The check means GoToAction is called only if nothing has moved the screen out of the
		// result state in the meantime. GoToAction then scores `success`.
		if (state == 2)
		{
			GoToAction();
		}
	}

	/// <summary>
	/// The half-second wait lets the new buttons appear before speech starts. The index is read
	/// when the wait ends, not when the coroutine started. Q&amp;A modes speak the question from
	/// en_sentences, and the sentence modes speak the correct sentence itself.
	/// </summary>
	private IEnumerator TTS_Speak()
	{
		
		
		yield return new WaitForSeconds(0.5f);
		TTSManager.SetSpeechRate(_speechRate);
		
		if (is_qa != true)
		{
			TTSManager.Speak(phrases[current_correct_phrase], false, TTSManager.STREAM.Music, 1, 0, this.name, "OnSpeechCompleted", "speech_" + (_speechId += 1));
		}
		else 
		{
			TTSManager.Speak(en_sentences[current_correct_phrase], false, TTSManager.STREAM.Music, 1, 0, this.name, "OnSpeechCompleted", "speech_" + (_speechId += 1));
		}
	}
	
	/// <summary>
	/// Entering from state 0 scores nothing, so the first question starts at 0 / 0. Entering from
	/// state 2 with success true turns, for example, 2 / 3 into 3 / 4. It then returns to state 1,
	/// picks a new question and speaks it after the delay.
	/// </summary>
	private void GoToAction()
	{
		
		if (state == 2)
		{
			total_answer ++;
			
			if (success == true)
			{
				correct_answer ++;
			}
			
		}
		
		state = 1;
		
		random_phrase();
		
		try {
			StartCoroutine(TTS_Speak());
		} catch (Exception e) {
		}
	}
	
	/// <summary>
	/// The new correct index moves down from an index above half the pool length and up otherwise,
	/// so with these pool sizes it always differs from the last one. The three distractors are then
	/// drawn from three separate sub-ranges on the side the new index moved away from.
	/// </summary>
	private void random_phrase()
	{
		if (is_qa != true)
		{
			if (current_correct_phrase > phrases.Length/2)
			{
				// Integer Random.Range excludes its maximum. Example from 60 in a pool of 89:
				// Range(0, 59) gives 0 to 58.
				current_correct_phrase = Random.Range(0, current_correct_phrase - 1);
			}
			else 
			{
				// Example from index 0 with 89 phrases: 0 is not above 44, so Range(1, 89) gives 1
				// to 88.
				current_correct_phrase = Random.Range(current_correct_phrase + 1, phrases.Length);
				if (current_correct_phrase == phrases.Length)
				{
					current_correct_phrase = phrases.Length - 1;
				}
			}
			// Picks row 0, 1, 2 or 3 for the correct answer, because the upper bound 4 is
			// excluded.
			current_correct_pos = Random.Range(0, 4);
			
			if (current_correct_pos == 4)
			{
				current_correct_pos = 3;
			}
			
			if (current_correct_phrase > phrases.Length/2)
			{
				// Example with correct index 60: wrong[0] comes from 0 to 18, wrong[1] from 20 to
				// 38 and wrong[2] from 40 to 58. In that case all three differ from each other and
				// lie below 60.
				current_wrong_phrases[0] = Random.Range(0, current_correct_phrase/3 - 1);
				current_wrong_phrases[1] = Random.Range(current_correct_phrase/3, current_correct_phrase*2/3 - 1);
				current_wrong_phrases[2] = Random.Range(current_correct_phrase*2/3, current_correct_phrase - 1);
			}
			else 
			{
				// Splits the indices above the correct one into thirds. Example with correct index
				// 10 and 89 phrases: distance = 78 / 3 = 26, giving wrong[0] from 11 to 35,
				// wrong[1] from 37 to 61 and wrong[2] from 63 to 87.
				int distance = (phrases.Length - current_correct_phrase - 1)/3;
				
				current_wrong_phrases[0] = Random.Range(current_correct_phrase + 1, current_correct_phrase + distance);
				current_wrong_phrases[1] = Random.Range(current_correct_phrase + distance + 1, current_correct_phrase + 2 * distance);
				current_wrong_phrases[2] = Random.Range(current_correct_phrase + 2 * distance + 1, phrases.Length - 1);
			}
		}
		else 
		{
			// Same algorithm as the sentence branch, sized by en_sentences.Count; the indices it
			// chooses also address lang2_sentences.
			if (current_correct_phrase > en_sentences.Count/2)
			{
				
				current_correct_phrase = Random.Range(0, current_correct_phrase - 1);
			}
			else 
			{
				current_correct_phrase = Random.Range(current_correct_phrase + 1, en_sentences.Count);
				if (current_correct_phrase == en_sentences.Count)
				{
					current_correct_phrase = en_sentences.Count - 1;
				}
			}
			current_correct_pos = Random.Range(0, 4);
			
			if (current_correct_pos == 4)
			{
				current_correct_pos = 3;
			}
			
			if (current_correct_phrase > en_sentences.Count/2)
			{
				current_wrong_phrases[0] = Random.Range(0, current_correct_phrase/3 - 1);
				current_wrong_phrases[1] = Random.Range(current_correct_phrase/3, current_correct_phrase*2/3 - 1);
				current_wrong_phrases[2] = Random.Range(current_correct_phrase*2/3, current_correct_phrase - 1);
			}
			else 
			{
				int distance = (en_sentences.Count - current_correct_phrase - 1)/3;
				
				current_wrong_phrases[0] = Random.Range(current_correct_phrase + 1, current_correct_phrase + distance);
				current_wrong_phrases[1] = Random.Range(current_correct_phrase + distance + 1, current_correct_phrase + 2 * distance);
				current_wrong_phrases[2] = Random.Range(current_correct_phrase + 2 * distance + 1, en_sentences.Count - 1);
			}
		}
	}

	/// <summary>
	/// Resources.Load takes a path under a Resources folder without the file extension, so category
	/// 1 reads "Text/Cat1/q" and "Text/Cat1/a".
	/// </summary>
	private void load_cat (int cat)
	{
		string cat_updir = "Text/Cat" + cat.ToString() + "/";

		ReadFile_en (cat_updir + "q");
		ReadFile_lang2 (cat_updir + "a");

	}

	/// <summary>
	/// The whole array is rebuilt on each call. Entries are grouped in tens only for readability.
	/// </summary>
	private void load_data()	// SIMPLE SENTENCES
	{
		string[] data = new string[]{"Have you completed the financial reports?",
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

		// When the lengths differ, `phrases` is left as it was.
		if (data.Length == total_phrases) 
		{
			#region Fill
			phrases = data;
			#endregion
			
		}
	}
	
	/// <summary>
	/// Same scheme as load_data, checked against total_phrases_long.
	/// </summary>
	private void load_data_long() // ADVANCED SENTENCES
	{
		string[] data = new string[]{
			"I have to determine next year's budget before my important meeting with the director.",
			"I was going to submit the report this morning, but I realized that some receipts were missing.",
			"Did you have a chance to review my report I sent you last night about the construction budget?",
			"Our readers would be curious about why there have been so many budget overruns over the years.",
			"I haven't received your expense receipts for your accommodation from your business trip.",
			
			"All employees will be paid biweekly instead of the previous monthly cycle.",
			"We're closed on Sundays, but on Saturdays we're opened from 9 AM to noon.",
			"I would suggest you come as early as possible, as it gets pretty busy right before we close.",
			"I am calling regarding the travel expense report you turned in yesterday.", 
			"I noticed some problems with your report and I want them rectified as soon as possible.",
			
			"You paid 150 dollars for dinner with clients but I couldn't find any relevant receipts.",			
			"I will call the department manager and tell her to make this quarter's reports a priority.",
			"Hello, Matthew. It's been such a long time since we last saw each other.",
			"I haven't had much free time since I was promoted to a managerial position last month.",
			"His background in sales is very impressive and he also seems like a real nice guy.",
			
			"I have asked you here to discuss the progress of your work in the marketing department.",
			"I hope I am doing all right. I really like my job and the people have been great to me.",
			"It's been three months since you started with us and your probationary period is over.",
			"I was wondering if your company has any part-time positions for the fall season.",
			"Be sure to bring along your curriculum vitae and any training certificates you may have.",
			
			"In addition, she has lots of experience in the field of marketing.",
			"He called me yesterday and asked me to come over to his office for a job interview today.",
			"As you are already aware, I've been working as a car salesperson for a decade.",
			"I would like to come up with various marketing strategies to attract more young people.",
			"He encouraged participants to share their ideas in an informal and inviting way.",

			"I hope he will bring us more enthusiasm and help us increase our profits in the end.",
			"I have a really tight schedule, but I should be able to finish the report by Wednesday.",
			"The project manager requested that I turn in all data results first thing Wednesday morning.",
			"I am still going over the names of the clients that we are considering inviting.",
			"I will contact a few clients to confirm whether or not they will attend.",
			
			"We have to be there at least an hour early to set up the equipment for the presentation.",
			"Hey, Jackie, I've been looking for the file on the company budget, have you seen it?",
			"Johnny is on vacation this week, and I can't get in contact with him.",
			"I found the part about how to manage regional sales and conducting interviews most helpful.",
			"I was told you wanted us to call you by the end of this week to confirm your order.",
			
			"In the morning, we'll need coffee, ice tea, orange juice, soda, and cookies.",
			"Do you have time to discuss scheduling interviews for the photographer position?",
			"Our staff has been complaining that they have been overwhelmed with work.",
			"I think we should hire some temporary help for the renovation project.",
			"Without the extra help, I don't see how we can finish this project on time.",

			"I know John had a meeting at 10 o'clock. Perhaps he hasn't finished yet.",
			"Can you tell John that I'm free until 2 o'clock to discuss the budget with him?",
			"I have just confirmed the departure time and it looks like our train will be delayed.",
			"We won't arrive in Paris in order to make our 9:15 meeting with our partners.",
			"We really have no choice. We could only extend the contract if you agreed to all the terms.",
			
			"In order to continue ordering from you, we would need these small changes to the contract.",
			"We have really gone down to the lowest possible price now, I'm afraid.",
			"I will include repair costs in our offer if you accept the price as it is.",
			"Unfortunately the machines won't be arriving next Saturday as specified on the order.",
			
			"I hope you get this message and if you have any concerns, please call me right away.",
			"Can you guarantee us cheaper prices if we continue to order from you?",
			"Damaged items can be exchanged or refunded within a week of the purchased date.",
			"We will certainly reduce our price if you buy before the end of the month.",
			"We are happy with the product, but the price you offered is a little high at the moment.",
			
			"Is there any way you could reduce the price, say with a discount?",
			"The delivery address written on the fax isn't very clear, and I just wanted to check it.",
			"Unfortunately no one is available to take your call at the moment.",
			"I would be glad to go over our products and try to find something suitable for you.",
			"It is about the delivery we received yesterday. Some of the components don't seem to work.",

			"This brochure has information about our company and our full range of products.",
			"Unfortunately I can't put you through directly, but let me give you the number.",
			"I am sorry, the line is engaged. Could you please hold a moment?",
			"There is a bargain you can't afford to miss. Hurry now. The clock is ticking.",
			"For just a quarter of an hour, you can buy any product at just half the original price.",

			"Are you interested in purchasing quality, affordable products for your home?",
			"We have friendly and knowledgeable staff willing to help you with all of your design needs.",
			"There is no consultation fee and we are currently offering a 15% discount on all products.",
			"If you register for a six-month membership you will only have to pay 70% of the regular fee.",
			"This is our first 50% off sale, which means it will be the biggest sale ever.",

			"This will be a chance for you to buy our high-end home appliances at reasonable prices.",
			"In addition, if your purchase is over $500, you will be given a vacuum for free.",
			"Let's talk about other marketing strategies before we open our new branch.",
			"Let's come up with as many ideas as we can no matter how big or small they are.",
			"we are introducing a special tour to Vietnam with the most affordable pricing options.",
			
			"We offer greater variety of products than any of our current competitors in market.",
			"We have the largest distribution channel among all the food markets in the city.",
			"We can guarantee that we'll always have exactly the kind of product that you have in mind.",
			"Visit our website for more information about our on-going discount deals.",
			"If you call within the next 30 minutes, you'll receive an additional 25 percent off."
		};

		// When the lengths differ, `phrases` keeps its previous value.
		if (data.Length == total_phrases_long) 
		{
			#region Fill
			phrases = data;
			#endregion
			
		}
	}
}

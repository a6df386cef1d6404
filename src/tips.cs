/*
 * Stores a fixed table of workplace sample dialogues as static data, grouped into eight numbered
 * sets, p0 to p7. Each set is four parallel string arrays that hold, per item, a heading, the
 * dialogue text, a glossary of headwords with definitions, and a short sound key; index i means
 * the same item in all four. The arrays stay null until the set's init_Tip_N method runs, which
 * allocates them from the set's length field and then writes each slot in order. Sets 6 and 7 get
 * a single slot of empty strings. The Start and Update methods are empty and take no part in
 * loading.
 */
using UnityEngine;

/// <summary>
/// Everything the class exposes is static, so the data belongs to the type rather than to a
/// component instance. Every script that reads tips.p2_tips sees the same array, whether zero, one
/// or many tips components exist in a scene.
/// </summary>
[System.Serializable]
public class tips : MonoBehaviour {

    /// <summary>
    /// Six upper-case topic labels. The field initializer fills them before the type's statics are
    /// first used, so unlike the set arrays they need no init call. By position they sit beside the
    /// headings of sets 0 to 5: index 0 FINANCE beside FINANCE AND BUDGET, index 3 PURCHASE beside
    /// SALES AND DELIVERY, and index 5 MARKETING beside MARKETING AND ADVERTISING. The array and
    /// its elements are public and writable, so a change made anywhere is seen by every reader.
    /// </summary>
    [System.NonSerialized]
    public static string[] parts = new string[] { "FINANCE", "PERSONNEL", "PLANNING", "PURCHASE", "CUSTOMERS", "MARKETING" };

    /// <summary>
    /// Set 0's parallel arrays. As static reference fields they start null, so indexing p0_tips
    /// before init_Tip_0 runs throws NullReferenceException. After that call, p0_subtitles[i],
    /// p0_tips[i], p0_details[i] and p0_sounds[i] together make up item i. All four have a Length
    /// equal to the p0_length value read at allocation.
    /// </summary>
    [System.NonSerialized]
    public static string[] p0_subtitles, p0_tips, p0_details, p0_sounds;
    /// <summary>
    /// Set 1's arrays, written by init_Tip_1. Each init method replaces all four arrays of its set
    /// together, so their lengths match after the call. Because the fields are public, that match
    /// holds only while the arrays are replaced through the init method and not one at a time.
    /// </summary>
    [System.NonSerialized]
    public static string[] p1_subtitles, p1_tips, p1_details, p1_sounds;
    /// <summary>
    /// Set 2's arrays, with ten slots each after init_Tip_2. An index that is valid for p2_tips is
    /// valid for the other three, so a caller can use the same number to look up the heading,
    /// glossary and sound key for the dialogue it shows.
    /// </summary>
    [System.NonSerialized]
    public static string[] p2_subtitles, p2_tips, p2_details, p2_sounds;
    /// <summary>
    /// Set 3's arrays, filled by init_Tip_3. Within each content set the subtitle array repeats one
    /// heading in every slot, so for sets 0 to 5, reading p3_subtitles[0] gives the heading that
    /// applies to the whole set.
    /// </summary>
    [System.NonSerialized]
    public static string[] p3_subtitles, p3_tips, p3_details, p3_sounds;
    /// <summary>
    /// Set 4's arrays. init_Tip_4 sizes them to seven, the smallest of the content sets, so valid
    /// indices run from 0 to 6 and reading p4_tips[7] throws IndexOutOfRangeException.
    /// </summary>
    [System.NonSerialized]
    public static string[] p4_subtitles, p4_tips, p4_details, p4_sounds;
    /// <summary>
    /// Set 5's arrays, with eight slots after init_Tip_5. They share set 0's text layout, so code
    /// that parses one content set can parse any of sets 0 to 5.
    /// </summary>
    [System.NonSerialized]
    public static string[] p5_subtitles, p5_tips, p5_details, p5_sounds;
    /// <summary>
    /// Set 6's arrays. init_Tip_6 gives each one slot holding an empty string, so after that call
    /// they are non-null with Length 1, and a loop over them runs once over zero-length text.
    /// </summary>
    [System.NonSerialized]
    public static string[] p6_subtitles, p6_tips, p6_details, p6_sounds;
    /// <summary>
    /// Set 7's arrays, shaped like set 6's: null before init_Tip_7, and one empty-string slot per
    /// array after it.
    /// </summary>
    [System.NonSerialized]
    public static string[] p7_subtitles, p7_tips, p7_details, p7_sounds;



    /// <summary>
    /// Slot count for set 0, read once when init_Tip_0 allocates. init_Tip_0 writes indices 0 to 7,
    /// so the value must be at least 8. At 7, the write to p0_subtitles[7] throws
    /// IndexOutOfRangeException after items 0 to 6 are already written. At 9, slot 8 stays null in
    /// all four arrays.
    /// </summary>
    [System.NonSerialized]
    public static int p0_length = 8;
    /// <summary>
    /// Slot count for set 1. It is consulted only when init_Tip_1 allocates, so assigning a new
    /// value after that call leaves the existing p1 arrays at their old size until init_Tip_1 runs
    /// again. p1_tips.Length reflects the arrays actually in place.
    /// </summary>
    [System.NonSerialized]
    public static int p1_length = 8;
    /// <summary>
    /// Ten items, the most of any set. The last valid index is 9, and that item's dialogue header
    /// reads SAMPLE 10.
    /// </summary>
    [System.NonSerialized]
    public static int p2_length = 10;
    /// <summary>
    /// Matches the eight assignments in init_Tip_3, which cover indices 0 through 7.
    /// </summary>
    [System.NonSerialized]
    public static int p3_length = 8;
    /// <summary>
    /// Seven items, indices 0 to 6; the last sound key written is p4_6.
    /// </summary>
    [System.NonSerialized]
    public static int p4_length = 7;
    /// <summary>
    /// Eight items for set 5, indices 0 to 7, and init_Tip_5 writes each of them.
    /// </summary>
    [System.NonSerialized]
    public static int p5_length = 8;
    /// <summary>
    /// One slot rather than zero, so the p6 arrays exist with a single element that init_Tip_6 sets
    /// to string.Empty. At 0, the writes to index 0 would throw IndexOutOfRangeException.
    /// </summary>
    [System.NonSerialized]
    public static int p6_length = 1;
    /// <summary>
    /// One slot for set 7, with the same effect as p6_length: a single empty entry per array after
    /// init_Tip_7.
    /// </summary>
    [System.NonSerialized]
    public static int p7_length = 1;

    /// <summary>
    /// Builds set 0 from scratch: it allocates four fresh arrays of p0_length slots, then writes
    /// items 0 through 7. Calling it again swaps in new arrays. A caller that stored a reference to
    /// the old p0_tips keeps the old array, while new reads of tips.p0_tips get the new one. It
    /// touches no other set's fields, so the sets can be initialized individually and in any order.
    /// </summary>
    public static void init_Tip_0()
    {
        // All four allocations come before any element write. Each new array holds null in every
        // slot until the assignments below reach it, and the field is overwritten here even if it
        // already held data.
        p0_subtitles = new string[p0_length];
        p0_tips = new string[p0_length];
        p0_details = new string[p0_length];
        p0_sounds = new string[p0_length];

        // All eight items in set 0 carry the same heading, FINANCE AND BUDGET; headings vary by
        // set, not by item.
        p0_subtitles[0] = "FINANCE AND BUDGET";
        // Dialogue text. The \n escapes store real newline characters. Paragraphs are separated by
        // a blank line, "\n\n", and the first paragraph is a header SAMPLE n, where n is the index
        // plus one, so index 0 gives SAMPLE 1. Splitting this entry on "\n\n" yields four parts:
        // the header and three paragraphs.
        p0_tips[0] = "SAMPLE 1\n\nHave you completed the financial reports? I have to determine next year's budget before my important meeting with the director this afternoon.\n\nSorry, not yet. It seems like I've been answering my phone all morning and I can't seem to find the time to finish them. My clients are very demanding.\n\nReally? Ask Jenny to help you finish the financial reports. I'll be away for a few hours, so she can use the computer in my office.";
        // Glossary for the same item. Blocks are separated by "\n\n", and each block is an
        // upper-case headword, one "\n", then the definition. This entry splits into five blocks,
        // COMPLETE through DEMANDING. Split a block at its first "\n" only, because headwords can
        // contain spaces, as APPLICATION FORM does in p0_details[5].
        p0_details[0] = "COMPLETE\nto finish doing something\n\nDETERMINE\nto discover the facts or truth about something\n\nBUDGET\na plan to show how much money a person or organization will earn and how much they will need or be able to spend\n\nDIRECTOR\none of the managers who control a company or an organization\n\nDEMANDING\nneeding a lot of time, attention, or energy";
        // The sound key is formed from p, the set number, an underscore and the index, so set 0,
        // index 0 gives p0_0. The pattern holds for each filled item of sets 0 to 5: for example,
        // set 2, index 9 is p2_9. The key can therefore be rebuilt from the two numbers.
        p0_sounds[0] = "p0_0";

        p0_subtitles[1] = "FINANCE AND BUDGET";
        // Paragraph and glossary counts differ per item, so readers cannot assume a fixed number.
        // This dialogue has a header plus four paragraphs, and its glossary has four headwords:
        // ACCOUNTING, SUBMIT, RECEIPT and REIMBURSEMENT.
        p0_tips[1] = "SAMPLE 2\n\nI just got a phone call from Ms. Woods in Accounting. She asked me if your expense report is ready.\n\nActually, I was going to submit it this morning, but I realized that some hotel receipts were missing. I asked the hotel to fax me the copies and they promised to send them to me by the end of the day.\n\nGood. I'll tell Ms Woods that you will turn in the report by tomorrow. That should give her enough time to proceed with the reimbursement.\n\nOkay. I'll try to get it done first thing tomorrow morning, then.";
        p0_details[1] = "ACCOUNTING\nthe job of being an accountant\n\nSUBMIT\nto give or offer something for a decision to be made by others\n\nRECEIPT\na piece of paper that proves that money, goods, or information have been received\n\nREIMBURSEMENT\nthe act of paying back, or the money that is paid back";
        p0_sounds[1] = "p0_1";

        p0_subtitles[2] = "FINANCE AND BUDGET";
        p0_tips[2] = "SAMPLE 3\n\nDid you have a chance to review the draft of my report I sent you last night about the new highway construction budget? If you have any critical feedback, please share it with me. Are there any issues I should touch on more deeply, for example?\n\nI did read it over and overall, the report is thorough. But I think our readers would be curious about why there have been so many budget overruns over the years.";
        p0_details[2] = "DRAFT\na piece of text, a formal suggestion, or a drawing in its original state, often containing the main ideas and intentions but not the developed form\n\nHIGHWAY\na public road, especially an important road that joins cities or towns together\n\nCURIOUS\ninterested in learning about people or things around you\n\nOVERRUN\nto continue past an intended limit, especially a finishing time or a cost";
        p0_sounds[2] = "p0_2";

        p0_subtitles[3] = "FINANCE AND BUDGET";
        p0_tips[3] = "SAMPLE 4\n\nI haven't received your expense receipts for your accommodation and meals from your business trip.\n\nRon, I'm pretty sure that I gave them to Kelly in accounting along with the additional flight expenses.\n\nWell, I'll have to ask her to forward them to me as soon as possible. The quarterly reports must be completed by Friday.";
        // Glossaries belong to each item and are not a shared dictionary. RECEIPT appears here and
        // in p0_details[1] with different definitions, so a lookup by headword alone across items
        // can return either text.
        p0_details[3] = "EXPENSE\nthe use of money, time, or effort\n\nRECEIPT\na piece of paper that shows the price of something that you have bought and proves that you have paid for it\n\nACCOMMODATION\na place to live, work, stay, ...\n\nBUSINESS TRIP\na journey taken for business purposes";
        p0_sounds[3] = "p0_3";

        p0_subtitles[4] = "FINANCE AND BUDGET";
        p0_tips[4] = "SAMPLE 5\n\nWe recently employed a new payroll system that has enabled us to dramatically renovate the pay cycle.\n\nSo, starting next month, all employees will be paid biweekly instead of the previous monthly cycle.\n\nYou'll all be receiving a memorandum that explains the new pay schedule in more detail and answers any questions you might have.\n\nI'm confident that everything will proceed smoothly next week and I hope you all find the new pay schedule more convenient.";
        p0_details[4] = "DRAMATICALLY\nin a very sudden or noticeable way\n\nRENOVATE\nto repair and improve something\n\nPAYROLL\nthe activity of managing the money that is paid to employees\n\nBIWEEKLY\nhappening or appearing every two weeks\n\nMEMORANDUM\na short written report prepared specially for a person or group of people that contains information about a particular matter";
        p0_sounds[4] = "p0_4";

        p0_subtitles[5] = "FINANCE AND BUDGET";
        p0_tips[5] = "SAMPLE 6\n\nHi, is the bank open on weekends? If so, what are your hours?\n\nWe're closed on Sundays, but on Saturdays we're opened from 9 AM to noon. If you plan to come on Saturday, I'd suggest you come as early as possible, as it gets pretty busy right before we close.\n\nOh, okay, I'd like to open up a new bank account. Do you know approximately how long this might take?\n\nIt should take no longer than half an hour. If you download the application form on our website, and fill it out before you come in, it'll save you a lot of time. Also, don't forget to bring two forms of valid identification.";
        p0_details[5] = "NOON\ntwelve o'clock in the middle of the day, or about that time\n\nAPPROXIMATELY\nclose to a particular number or time although not exactly that number or time\n\nAPPLICATION FORM\na form that you complete in order to apply for a job, a place or a course ... or to get something such as a loan, a licence or an account\n\nVALID\nlegal and can be officially accepted";
        p0_sounds[5] = "p0_5";

        p0_subtitles[6] = "FINANCE AND BUDGET";
        p0_tips[6] = "SAMPLE 7\n\nHello, this is Jim from Accounting. I'm calling regarding the travel expense report you turned in yesterday.\n\nI noticed some problems with it and I want them rectified as soon as possible.\n\nAccording to your report, you paid 150 dollars for dinner with clients but I couldn't find any relevant receipts.\n\nAlso, the hotel receipt doesn't match the amount on the report.\n\nPlease call my office so that I can expedite your request. Thank you.";
        p0_details[6] = "EXPENSE\nthe use of money, time, or effort\n\nRECTIFY\nto correct something or make something right\n\nRELEVANT\nconnected with what is happening or being discussed\n\nEXPEDITE\nto make something happen more quickly\n\nREQUEST\nthe act of politely or officially asking for something";
        p0_sounds[6] = "p0_6";

        p0_subtitles[7] = "FINANCE AND BUDGET";
        // Index 7 is the last slot for a p0_length of 8; its header reads SAMPLE 8 and its key is
        // p0_7.
        p0_tips[7] = "SAMPLE 8\n\nHave you heard from the finance department? I'm still waiting for the financial reports for this quarter.\n\nI was talking to Jill in finance a few minutes ago. She doesn't think they'll be done this week. They've been really busy preparing the budget for next quarter.\n\nThat's ridiculous. We have to get them to work on our charts first. I just got an e-mail from the director, and the vice president is coming from New York to review our progress.\n\nWow. I'll call the department manager and tell her to make this quarter's reports a priority.";
        p0_details[7] = "QUARTER\na period of three months in a company's financial year\n\nRIDICULOUS\nstupid or unreasonable and deserving to be laughed at\n\nCHART\na drawing that shows information in a simple way, often using lines and curves to show amounts\n\nPRIORITY\nsomething that is very important and must be dealt with before other things";
        p0_sounds[7] = "p0_7";



    }

    /// <summary>
    /// Fills set 1 with eight items under the heading HR AND EMPLOYMENT, following the same
    /// allocate-then-write order as init_Tip_0. It leaves set 0's arrays untouched, so running it
    /// after init_Tip_0 does not disturb data already loaded there.
    /// </summary>
    public static void init_Tip_1()
    {
        // p1_length is read once here. At its value of 8 the arrays get indices 0 to 7, exactly
        // the range the writes below use.
        p1_subtitles = new string[p1_length];
        p1_tips = new string[p1_length];
        p1_details = new string[p1_length];
        p1_sounds = new string[p1_length];

        p1_subtitles[0] = "HR AND EMPLOYMENT";
        // This dialogue splits on "\n\n" into a header and four paragraphs. The whole dialogue is
        // one string, with paragraph breaks present only as embedded newlines.
        p1_tips[0] = "SAMPLE 1\n\nHello, Matthew. It's been such a long time since we last saw each other. From what I heard, you found work at an international food chain. How do you like working there?\n\nGreat. Actually, I haven't had much free time since I was promoted to a managerial position last month, but I really like my co-workers.\n\nGood to hear that. You know, I need to find a job myself. Do you happen to know if your company is hiring these days?\n\nI'm not quite sure. But I can ask someone in HR if you want.";
        p1_details[0] = "INTERNATIONAL\nrelating to or including more than one country\n\nPROMOTE\nto raise someone to a higher or more important position or rank\n\nMANAGERIAL\nrelating to a manager or management\n\nCO-WORKER\na person who you work with, especially someone with a similar job or level of responsibility\n\nHR\nHuman Resource, the department in a company that is responsible for dealing with employees";
        p1_sounds[0] = "p1_0";

        p1_subtitles[1] = "HR AND EMPLOYMENT";
        p1_tips[1] = "SAMPLE 2\n\nWhat did you think of Jason?\n\nWell, his background in sales is very impressive and he also seems like a real nice guy. I like him.\n\nI agree. I think he may be the guy to lead our sales team. Did you get any feedback from the personnel manager?\n\nYes, he likes him a lot, too. Let's go and tell Jason that he got the job.";
        // PERSONNEL is defined here and again in p1_details[5] with shorter wording, because each
        // item keeps its own copy of a definition.
        p1_details[1] = "BACKGROUND\nthe type of experience, training, education, ... that a person has\n\nIMPRESSIVE\nif someone is impressive, you admire or respect that person for their special skills or abilities\n\nLEAD\nto manage or control a group of people\n\nFEEDBACK\ninformation or statements of opinion about something, such as a new product, that can tell you if it is successful or liked\n\nPERSONNEL\nthe department of a company or organization that deals with its employees when they first join, when they need training, or when they have any problems";
        p1_sounds[1] = "p1_1";

        p1_subtitles[2] = "HR AND EMPLOYMENT";
        p1_tips[2] = "SAMPLE 3\n\nTake a seat, Ronda. I've asked you here to discuss the progress of your work in the marketing department.\n\nI hope I am doing all right. I really like my job and the people have been great to me.\n\nYes, I can see that you really like your job here. As you know, it's been three months since you started with us and your probationary period is over. I'd like to offer you a full-time position with our company.\n\nThat's wonderful. You don't realize how much this means to me.";
        p1_details[2] = "DISCUSS\nto talk about a subject with someone and tell each other your ideas or opinions\n\nPROGRESS\nmovement to an improved or more developed state, or to a forward position\n\nPROBATIONARY\nrelating to the period during which a new employee is being watched closely to see if they are suitable for their job\n\nREALIZE\nunderstand a situation, sometimes suddenly\n\nWONDERFUL\nextremely good";
        p1_sounds[2] = "p1_2";

        p1_subtitles[3] = "HR AND EMPLOYMENT";
        p1_tips[3] = "SAMPLE 4\n\nHi, I was wondering if the hotel has any part-time positions for the fall season.\n\nYes, we do. We're looking to hire housekeepers, servers for the lounge, and front desk attendants.\n\nI have a lot of experience working as a server in restaurants. Would it be okay if I met with you this afternoon to discuss the positions further and to fill out an application form?\n\nNo problem. I'll schedule an interview with you this afternoon. Be sure to bring along your curriculum vitae and any training certificates you may have.";
        // Six glossary blocks: WONDER, LOUNGE, EXPERIENCE, APPLICATION FORM, CV and CERTIFICATE. A
        // headword need not appear word for word in the dialogue; the text here says curriculum
        // vitae while the block's headword is CV.
        p1_details[3] = "WONDER\nto ask yourself questions or express a wish to know about something\n\nLOUNGE\na room in a hotel, airport, theatre, ... where people can relax or wait\n\nEXPERIENCE\nknowledge or skill that you get from doing, seeing, or feeling things\n\nAPPLICATION FORM\na form that you complete in order to apply for a job\n\nCV\ncurriculum vitae, a short written description of your education, qualifications, previous jobs, ... which you send to an employer when you are trying to get a job\n\nCERTIFICATE\nthe qualification that you receive when you are successful in an exam";
        p1_sounds[3] = "p1_3";

        p1_subtitles[4] = "HR AND EMPLOYMENT";
        p1_tips[4] = "SAMPLE 5\n\nWhat do you think about the last candidate we just interviewed?\n\nShe looked intelligent and competitive. In addition, she has lots of experience in the field of marketing.\n\nI agree with you. But don't you think she's overqualified for this job? I think she is more suitable for the marketing manager position.";
        p1_details[4] = "CANDIDATE\na person who is competing for a job or an elected position\n\nINTELLIGENT\nable to learn and understand things quickly and easily\n\nCOMPETITIVE\nwanting very much to win or be more successful than other people\n\nEXPERIENCE\nknowledge or skill from doing, seeing, or feeling things\n\nOVERQUALIFIED\nhaving more knowledge, skill, and/or experience than is needed (for a particular job)";
        p1_sounds[4] = "p1_4";

        p1_subtitles[5] = "HR AND EMPLOYMENT";
        p1_tips[5] = "SAMPLE 6\n\nExcuse me, i'm here for a job interview.\n\nYou must be looking for the personnel manager. By the way, I understand he is away on business.\n\nI don't think so. His secretary called me yesterday and asked me to come over to his office for a job interview today.\n\nReally? Let me call his office and see if he's available.";
        p1_details[5] = "INTERVIEW\na meeting in which someone asks you questions to see if you are suitable for a job or not\n\nPERSONNEL\nthe department of a company that deals with its employees when they first join, when they need training, or when they have any problems\n\nSECRETARY\nsomeone who works in an office, writing letters, making phone calls, and arranging meetings for a person or for an organization\n\nAVAILABLE\nif someone is available, they are not busy and therefore able to do something";
        p1_sounds[5] = "p1_5";

        p1_subtitles[6] = "HR AND EMPLOYMENT";
        p1_tips[6] = "SAMPLE 7\n\nI'd like to congratulate you on being here today. Our hiring committee reviewed your resume and we were really impressed with your relevant job experience. Would you please tell us more about your past experience?\n\nAs you are already aware, I've been working as a car salesperson for a decade. I've been Employee of the Year five times in a row as well.\n\nAnd if you were hired here, what would you like to do first?\n\nWell, I'd like to come up with various marketing strategies and ideas to attract more young people because they are the biggest consumers in the industry these days.";
        // STRATEGY is defined here, again in p1_details[7], and in p2_details[5], each time with
        // different wording.
        p1_details[6] = "COMMITTEE\na small group of people chosen to represent a larger organization and either make decisions or collect information for it\n\nRESUME\na short written description of your education, qualifications, and previous jobs which you send to an employer when you are trying to get a job\n\nRELEVANT\nconnected with what is happening or being discussed\n\nSALESPERSON\na person whose job is to sell things in a store\n\nSTRATEGY\nthe way in which a business carefully plans its actions over a period of time to achieve what it wants\n\nCONSUMER\na person who buys goods or services for their own use";
        p1_sounds[6] = "p1_6";

        p1_subtitles[7] = "HR AND EMPLOYMENT";
        p1_tips[7] = "SAMPLE 8\n\nHave you met our new marketing manager? I heard he got transferred from our Chicago branch and started work here last Monday.\n\nYes, he looked very energetic and organized. In particular, I liked the way he developed our new marketing strategies. He encouraged participants to share their ideas in an informal and inviting way.\n\nIt sounds like he has a constructive approach. I hope he will bring us more enthusiasm and help us increase our profits in the end.\n\nThat's exactly what I want from him.";
        p1_details[7] = "STRATEGY\na detailed plan for achieving success in situations such as war, politics, business, industry, or sport\n\nBRANCH\none of the offices or groups that form part of a large business organization\n\nENERGETIC\nhaving or involving a lot of energy\n\nORGANIZED\nable to plan things carefully, keep things tidy, and work effectively\n\nCONSTRUCTIVE\nuseful and likely or intended to improve something";
        // Index 7 closes set 1, with header SAMPLE 8 and key p1_7.
        p1_sounds[7] = "p1_7";




    }

    /// <summary>
    /// Fills set 2, the largest set, with ten items under PLANNING AND SCHEDULING. The writes run
    /// up to index 9, so this method depends on p2_length being at least 10 when it starts.
    /// </summary>
    public static void init_Tip_2()
    {
        // With p2_length at 10, each array gets slots 0 to 9.
        p2_subtitles = new string[p2_length];
        p2_tips = new string[p2_length];
        p2_details = new string[p2_length];
        p2_sounds = new string[p2_length];

        p2_subtitles[0] = "PLANNING AND SCHEDULING";
        // This dialogue has a header and four paragraphs, and the glossary below lists six
        // headwords, SUBMIT through SCHEDULE.
        p2_tips[0] = "SAMPLE 1\n\nAre you going to be able to submit your analysis by Tuesday? The project manager requested that I turn in all data results first thing Wednesday morning so he can include them in his presentation with the company director.\n\nI have a really tight schedule, but I should be able to finish it by then.\n\nIf you need more time, or think you won't be able to finish by then, I can ask the project manager to give you another day. His presentation is on Friday.\n\nThanks, but I'll be fine. I'll be sure to have the analysis ready for you by Tuesday.";
        p2_details[0] = "SUBMIT\nto give or offer something for a decision to be made by others\n\nANALYSIS\nthe study of something in detail\n\nREQUEST\nthe act of politely or officially asking for something\n\nINCLUDE\nto contain something as a part of something else, or to make something part of something else\n\nDIRECTOR\na manager of an organization, company, college, ...\n\nSCHEDULE\na list of planned activities or things to be done at or during a particular time";
        p2_sounds[0] = "p2_0";

        p2_subtitles[1] = "PLANNING AND SCHEDULING";
        p2_tips[1] = "SAMPLE 2\n\nHave you contacted the convention center to confirm how many guests will be attending the conference?\n\nI haven't had a chance yet. I'm still going over the names of the clients that we are considering inviting.\n\nWell, please try to get to it as soon as possible. If we postpone it much longer, we may not be able to get the staff to do everything we would like in time.\n\nI'll contact a few clients to confirm whether or not they will attend. I can finish it this afternoon.";
        p2_details[1] = "CONVENTION\na large formal meeting of people who do a particular job or have a similar interest\n\nCONSIDER\nto spend time thinking about a possibility or making a decision\n\nPOSTPONE\nto delay an event and plan or decide that it should happen at a later date or time\n\nCLIENT\na customer or someone who receives services";
        p2_sounds[1] = "p2_1";

        p2_subtitles[2] = "PLANNING AND SCHEDULING";
        p2_tips[2] = "SAMPLE 3\n\nWhen do you think we should leave for the conference?\n\nIt's scheduled to start at three o'clock but we have to be there at least an hour early to set up the equipment for the presentation.\n\nLet's see... It'll take about an hour to get there so why don't we take off right after lunch at one just to give ourselves plenty of time?\n\nThat sound good. I'll meet you in the front lobby at 1 then. ";
        // SCHEDULE is glossed here as a verb and in p2_details[0] as a noun, so the same headword
        // carries a different definition in each item.
        p2_details[2] = "CONFERENCE\nan event, at which there is a group of talks on a particular subject, or a meeting in which especially business matters are discussed formally\n\nSCHEDULE\nto arrange for an event or activity to happen at a particular time\n\nEQUIPMENT\nthe set of necessary tools for a particular purpose\n\nPLENTY\nenough or more than enough, or a large amount\n\nLOBBY\nthe (large) room into which the main entrance door opens in a hotel or other large building";
        p2_sounds[2] = "p2_2";

        p2_subtitles[3] = "PLANNING AND SCHEDULING";
        p2_tips[3] = "SAMPLE 4\n\nHey, Jackie, I've been looking for the file on the company merger, have you seen it?\n\nNo, Tasha, not today. Did you check with Johnny? He most likely knows where it is.\n\nJohnny's on vacation this week, and I can't get in contact with him. Are you sure you don't know where it might be?\n\nI'll go to check and see if it's in my office, it might still be there from the last meeting on Wednesday.";
        p2_details[3] = "MERGER\nan occasion when two or more companies join together to make one larger company\n\nVACATION\na time when someone does not go to work or school but is free to do what they want, such as travel or relax\n\nCONTACT\ncommunication with someone, especially by speaking or writing to them regularly\n\nCHECK\nto make certain that something or someone is correct, safe, or suitable by examining it, him, or her quickly";
        p2_sounds[3] = "p2_3";

        p2_subtitles[4] = "PLANNING AND SCHEDULING";
        p2_tips[4] = "SAMPLE 5\n\nHow was the orientation for the new managers last week?\n\nI thought it was informative. I'm relieved that they held an orientation like that for less experienced managers like us. I found the part about how to manage regional sales and conducting job interviews most helpful and interesting. What about you?\n\nI thought it was good, but a little too long. They could have made it much more brief and to the point.";
        p2_details[4] = "ORIENTATION\ntraining or preparation for a new job or activity\n\nINFORMATIVE\nproviding a lot of useful information\n\nRELIEVED\nhappy that something good has happened\n\nREGIONAL\nrelating to or coming from a particular part of a country\n\nCONDUCT\nto organize and perform a particular activity\n\nBRIEF\nlasting only a short time or containing few words";
        p2_sounds[4] = "p2_4";

        p2_subtitles[5] = "PLANNING AND SCHEDULING";
        p2_tips[5] = "SAMPLE 6\n\nI'm calling in reference to the beverages for your marketing strategy workshop next Friday. I was told you wanted us to call you by the end of this week to confirm your order.\n\nYes, as we previously discussed, we're expecting 200 participants on Friday. In the morning, we'll need coffee, ice tea, orange juice, soda, and cookies. At lunch, we'd like to have sandwiches and soft drinks.\n\nOkay, I'll have your order ready for Friday.";
        p2_details[5] = "BEVERAGE\na drink of any type\n\nSTRATEGY\na detailed plan for achieving success in situations\n\nWORKSHOP\na meeting in which people learn about a subject by discussing it or doing activities relating to it\n\nCONFIRM\nto prove or say that something is true\n\nPARTICIPANT\na person who takes part in or becomes involved in a particular activity";
        p2_sounds[5] = "p2_5";

        p2_subtitles[6] = "PLANNING AND SCHEDULING";
        p2_tips[6] = "SAMPLE 7\n\nDo you have time to discuss scheduling interviews for the photographer position?\n\nNo problem. I'll be in the office until early next week, and then I'll be leaving for a convention in Los Angeles. Could we have the interviews done this Friday before I leave?\n\nOh, I'm flying to Paris on Friday, so that won't be possible. How does Thursday sound? We need to get a new photographer as soon as possible. Our staff has been complaining that they have been overwhelmed with work.\n\nAlright, let's have it on Thursday, then.";
        p2_details[6] = "SCHEDULE\nto arrange for an event or activity to happen at a particular time\n\nINTERVIEW\na meeting in which someone asks you questions to see if you are suitable for a job or not\n\nPOSITION\na job, especially one that is important\n\nCONVENTION\na large formal meeting of people who do a particular job or have a similar interest\n\nOVERWHELMED\nto be too much to deal with or to work on";
        p2_sounds[6] = "p2_6";

        p2_subtitles[7] = "PLANNING AND SCHEDULING";
        p2_tips[7] = "SAMPLE 8\n\nI think we should hire some temporary help for the renovation project. What do you think?\n\nThat doesn't sound like a bad idea and we have enough funds in our budget for at least three part-time workers. Why don't you get in the contact with Jonah at the personnel office?\n\nSounds good, I'll send Jonah an email. Without the extra help, I don't see how we can finish this project on time.\n\nYou're right. The sooner we are able to finish the renovation the better.";
        p2_details[7] = "TEMPORARY\na temporary worker is employed only for a short period of time\n\nRENOVATION\nthe process of repairing and improving a building so that it is in good condition again\n\nBUDGET\nthe amount of money people are allowed to spend for a particular purpose\n\nPROJECT\na piece of planned work or an activity that is finished over a period of time and intended to achieve a particular purpose";
        p2_sounds[7] = "p2_7";

        p2_subtitles[8] = "PLANNING AND SCHEDULING";
        // Index 8 gives header SAMPLE 9 and key p2_8.
        p2_tips[8] = "SAMPLE 9\n\nHave you seen Mr. Sandler? I received an e-mail from him saying that he would stop by my office at 11 o'clock so we could discuss the company's budget for the upcoming year, but he never showed up.\n\nI know he had a meeting at 10 o'clock. Perhaps he hasn't finished yet. Why don't you try reaching him on his cell phone?\n\nI did, but it goes straight to his voice mail. If you get in touch with him, can you tell him that I'm free until 2 o'clock to discuss the budget with him?\n\nSure, I'll let him know as soon as I can contact him.";
        p2_details[8] = "DISCUSS\nto talk about a subject with someone and tell each other your ideas or opinions\n\nBUDGET\nthe amount of money people are allowed to spend for a particular purpose\n\nUPCOMING\nhappening soon\n\nREACH\nto communicate with someone in a different place, especially by phone or email\n\nVOICE MAIL\na telephone system that records messages from people who call";
        p2_sounds[8] = "p2_8";

        p2_subtitles[9] = "PLANNING AND SCHEDULING";
        // Last of the ten items: index 9, header SAMPLE 10, key p2_9. Its header number has two
        // digits, so the number after SAMPLE is not always a single character.
        p2_tips[9] = "SAMPLE 10\n\nI've just confirmed the departure time and it looks like our train will be delayed a couple of hours. It's now expected to leave at 7:00.\n\nThat's a big problem. We won't arrive in London in order to make our 9:00 meeting with our partners.\n\nIt will be okay. I was going to contact them anyway to confirm that they received the documents I couriered earlier today.\n\nAlright, so you can let them know our situation.";
        p2_details[9] = "DEPARTURE TIME\nthe time when a person or vehicle starts leaving\n\nDELAY\nto cause someone or something to be slow or late\n\nEXPECT\nto think or believe something will happen, or someone will arrive\n\nCOURIER\nto send something using a courier (company that takes messages, letters, or parcels from one person or place to another)\n\nSITUATION\nthe set of things that are happening and the conditions that exist at a particular time and place";
        p2_sounds[9] = "p2_9";




    }

    /// <summary>
    /// Fills set 3 with eight items, each headed SALES AND DELIVERY, in the same
    /// allocate-then-write order as the other sets.
    /// </summary>
    public static void init_Tip_3()
    {
        // Sized from p3_length, 8, which matches the writes to indices 0 to 7.
        p3_subtitles = new string[p3_length];
        p3_tips = new string[p3_length];
        p3_details = new string[p3_length];
        p3_sounds = new string[p3_length];

        p3_subtitles[0] = "SALES AND DELIVERY";
        p3_tips[0] = "SAMPLE 1\n\nWe've been mostly happy with the product so far but, of course, we are always looking at our options. So, in this case, in order to continue ordering from you, we would need these small changes to the contract.\n\nBut we're not sure that this will still be profitable for us if we agree to these changes.\n\nI'm sorry, but we really have no choice. We could only extend the contract if you agreed to all the terms.";
        p3_details[0] = "CONTRACT\na formal agreement between two people or companies, or a legal document that explains the details of this agreement\n\nPROFITABLE\ngiving an advantage or useful result\n\nCHOICE\nthe right to choose, or the possibility of choosing\n\nEXTEND\nto increase the period of time during which something is effective, or to last for a particular period of time\n\nTERMS\nthe conditions that are part of an agreement or arrangement";
        p3_sounds[0] = "p3_0";

        p3_subtitles[1] = "SALES AND DELIVERY";
        p3_tips[1] = "SAMPLE 2\n\nHas the new printer we ordered arrived yet?\n\nYes, it arrived today. Let's hope this one doesn't break as soon as the warranty runs out like the last one did. I was so mad when that happened. Printers need to last at least three or even five years!\n\nIt shouldn't, we ordered from a more reliable manufacturer this time. Although this printer is more expensive, I am positive it will do its job and stay faithful to us.";
        p3_details[1] = "PRINTER\na machine that is connected to a computer and prints onto paper using ink\n\nBREAK\nto (cause something to) separate suddenly or violently into two or more pieces, or to (cause something to) stop working by being damaged\n\nWARRANTY\na written promise from a company to repair or replace a product that develops a fault within a particular period of time, or to do a piece of work again if it is not satisfactory\n\nFAITHFUL\ntrusted, loyal or similar to the original for a long time";
        p3_sounds[1] = "p3_1";

        p3_subtitles[2] = "SALES AND DELIVERY";
        p3_tips[2] = "SAMPLE 3\n\nWe've really gone down to the lowest possible price now, I'm afraid.\n\nBut it's still not as good as the offer in terms of the service provided. And we've already discussed the fact that the repair costs, for example, will really be very minimal.\n\nThat is correct. Of course we're convinced of the quality as well, so I'll include repair costs in our offer if you accept the price as it is.";
        p3_details[2] = "LOW\nnot high or tall, close to the ground, or near the bottom of something\n\nSERVICE\nbusiness activity that involves doing things for customers rather than producing goods\n\nCONVINCE\nto cause someone to believe something or to do something\n\nQUALITY\nhow good or bad something is";
        p3_sounds[2] = "p3_2";

        p3_subtitles[3] = "SALES AND DELIVERY";
        // Paragraphs need not alternate between speakers. This entry is one continuous passage
        // spread over a header and five paragraphs, so splitting on "\n\n" gives six parts.
        p3_tips[3] = "SAMPLE 4\n\nI have some bad news about the washing machines you ordered.\n\nUnfortunately they won't be arriving next Saturday as specified on the purchase order. Instead it will take another five days at least to reach you.\n\nI'm really sorry about this but the electrical power was cut by a bolt of lightning and our production line was damaged.\n\nIt has taken us days to get everything back in order.\n\nAnyway, I hope you get this message and if you have any concerns, please call me right away.";
        p3_details[3] = "SPECIFY\nto explain or describe something clearly and exactly\n\nREACH\nto arrive at a place, especially after spending a long time or a lot of effort travelling\n\nBOLT\na flash of lightning that looks like a white line against the sky\n\nLIGHTNING\na flash of bright light in the sky that is produced by electricity moving between clouds or from clouds to the ground\n\nCONCERN\nsomething that involves or affects you or is important to you";
        p3_sounds[3] = "p3_3";
        
        p3_subtitles[4] = "SALES AND DELIVERY";
        p3_tips[4] = "SAMPLE 5\n\nWe obviously want to create long-term relationships with our customers.\n\nYes, but I'm sure you agree that we also need some benefits for the relationship to continue. Can you guarantee us cheaper prices if we continue to order from you?\n\nCertainty. Our clients always get discounts when they stay with us over time.";
        p3_details[4] = "RELATIONSHIP\nthe way in which two or more companies, countries, or people behave towards each other\n\nLONG-TERM\ncontinuing to exist or have an effect for a long time into the future\n\nGUARANTEE\nto promise that something will happen or is true\n\nDISCOUNT\na reduction in the usual price of a product or service";
        p3_sounds[4] = "p3_4";
        
        p3_subtitles[5] = "SALES AND DELIVERY";
        p3_tips[5] = "SAMPLE 6\n\nWhen I opened the box that was delivered here, I found the digital camera in it a little damaged.\n\nOh, really? Let me see. Hmm. You're right. The lens is a little bit scratched. Also, the extra battery they promised to include isn't in the box.\n\nDon't worry too much. Damaged items can be exchanged or refunded within a week of the purchased date.\n\nRight, but we're in a hurry because we need it for the annual company picnic on Saturday. Why don't we call the supplier now?";
        p3_details[5] = "DIGITAL CAMERA\nthe camera, which is using or relating to digital signals and computer technology\n\nLENS\na curved piece of glass, plastic, or other transparent material, used in cameras, glasses, and scientific equipment\n\nSCRATCH\nto cut or damage a surface or your skin slightly with or on something sharp or rough\n\nEXCHANGE\nto take something back to a shop where it was bought and get something else instead\n\nREFUND\nto give someone back an amount of money, especially because they are not happy with a product or service";
        p3_sounds[5] = "p3_5";
        
        p3_subtitles[6] = "SALES AND DELIVERY";
        p3_tips[6] = "SAMPLE 7\n\nWe could think about the delivery dates, perhaps?\n\nWhat do you mean?\n\nWell, maybe we can agree to order the items in the next few weeks if you think you can come down a bit on the price.\n\nWe will certainly reduce our price if you buy before the end of the month.";
        // COME DOWN is a two-word headword; the block's first newline still marks where its
        // definition starts. This glossary has four blocks.
        p3_details[6] = "DELIVERY\nthe act of taking goods, letters, parcels, etc. to a place\n\nORDER\nto ask for something to be made, supplied, or delivered\n\nCOME DOWN\nif a price or a level comes down, it becomes lower\n\nREDUCE\nto make something less in price, size, amount ...";
        p3_sounds[6] = "p3_6";
        
        p3_subtitles[7] = "SALES AND DELIVERY";
        p3_tips[7] = "SAMPLE 8\n\nThe product is exactly what you are looking for, isn't it?\n\nYes, we're happy with the product, but the price you offered is a little high at the moment. Is there any way you could reduce the price, say with a discount?\n\nWell, if you bought another 10000, we would reconsider our offer.";
        p3_details[7] = "OFFER\nto ask someone if they would like to have something\n\nREDUCE\nto make something less in price, size, amount ...\n\nDISCOUNT\na reduction in the usual price of a product or service\n\nRECONSIDER\nto think about changing something like an offer, a decision or a plan";
        p3_sounds[7] = "p3_7";




    }

    /// <summary>
    /// Fills set 4 with seven items under WORKING WITH CUSTOMERS, writing indices 0 to 6.
    /// </summary>
    public static void init_Tip_4()
    {
        // A p4_length of 7 gives slots 0 to 6. Any value lower than 7 makes the index 6 writes
        // throw IndexOutOfRangeException.
        p4_subtitles = new string[p4_length];
        p4_tips = new string[p4_length];
        p4_details = new string[p4_length];
        p4_sounds = new string[p4_length];

        p4_subtitles[0] = "WORKING WITH CUSTOMERS";
        // Splitting on "\n\n" gives seven parts: the header and six short paragraphs, several of
        // them a single line, so paragraph length varies widely between items.
        p4_tips[0] = "SAMPLE 1\n\nListen Misha, I'm calling about the order you faxed us yesterday.\n\nUh huh.\n\nThe delivery address written on the fax isn't very clear, and I just wanted to check it.\n\nOK. Let me just find my copy of the order. One second. OK. Do you have a pen?\n\nYes I do.\n\nRight. The address is ....";
        p4_details[0] = "ORDER\na request from a customer for goods or services\n\nFAX\nto send a document electronically along a phone line using a fax machine\n\nDELIVERY ADDRESS\naddress of the place, where goods should be delivered to\n\nCLEAR\neasy to understand, hear, read, or see";
        p4_sounds[0] = "p4_0";

        p4_subtitles[1] = "WORKING WITH CUSTOMERS";
        p4_tips[1] = "SAMPLE 2\n\nHello. You've reached [company name].\n\nUnfortunately no one is available to take your call at the moment. Our normal office hours are 9 to 5, Mondays to Fridays.\n\nPlease leave a message after the beep or send us a fax on [fax number]. Thank you.";
        p4_details[1] = "REACH\nto communicate with someone in a different place, especially by phone or email\n\nAVAILABLE\nable to be obtained, used, or reached\n\nOFFICE HOURS\nthe hours during the day when people who work in offices are usually at work\n\nFAX\na document that is sent electronically along a phone line and is printed out when it is received";
        p4_sounds[1] = "p4_1";

        p4_subtitles[2] = "WORKING WITH CUSTOMERS";
        p4_tips[2] = "SAMPLE 3\n\nIt's my first time here, actually. It's very interesting. Lots of good contacts. What about you?\n\nOh, I'm enjoying it too. We're here every year and it's quite an important event for us. Well, then, are you looking for anything in particular?\n\nRight now I'm just browsing.\n\nOK, but please feel free to ask me any questions. I'd be glad to go over our products and try to find something suitable for your company.\n\nThanks, that's very helpful.";
        p4_details[2] = "CONTACT\na person, who can give you useful information or introductions that will help you at work\n\nEVENT\nan activity that is planned for a special purpose and usually involves a lot of people, for example, a meeting, party, trade show, or conference\n\nIN PARTICULAR\nespecially\n\nBROWSE\nto look at or through something to see what is there\n\nSUITABLE\nacceptable or right for someone or something";
        p4_sounds[2] = "p4_2";

        p4_subtitles[3] = "WORKING WITH CUSTOMERS";
        p4_tips[3] = "SAMPLE 4\n\nIt's about the delivery we received yesterday. Some of the components don't seem to work.\n\nReally? I'm very sorry about that. Can I check that and call you back?\n\nSure, no problem.";
        p4_details[3] = "DELIVERY\nan amount of goods received\n\nCOMPONENT\na part that combines with other parts to make a machine or piece of equipment\n\nCHECK\nto make certain that something or someone is correct, safe, suitable or able to work properly";
        p4_sounds[3] = "p4_3";

        p4_subtitles[4] = "WORKING WITH CUSTOMERS";
        p4_tips[4] = "SAMPLE 5\n\nOh, can I interest you in a brochure? It has information about our company and our full range of products.\n\nYes, thank you.\n\nHere you are. And we've got a new catalogue coming out next week. We're launching some exciting new products. Would you like to put your name on our mailing list?\n\nYes, that would be good.";
        p4_details[4] = "BROCHURE\na type of small magazine that contains pictures and information on a product, company,...\n\nRANGE OF PRODUCTS\na set of products of a similar type that are sold by a particular company or store\n\nCATALOGUE\na book that contains a list of all the products that you can buy from a company, including descriptions and prices for each product\n\nMAILING LIST\na list of names and addresses to which a person or company can send information or advertising, either electronically or on paper";
        p4_sounds[4] = "p4_4";

        p4_subtitles[5] = "WORKING WITH CUSTOMERS";
        p4_tips[5] = "SAMPLE 6\n\nThere's a problem with our network. The email server doesn't seem to be working.\n\nYou actually need to speak to our technical support hotline. Unfortunately I can't put you through directly, but let me give you the number.\n\nThat would be good, thanks.";
        p4_details[5] = "PROBLEM\na situation, person, or thing that needs attention and needs to be dealt with or solved\n\nSERVER\na central computer that controls and provides information to other computers in a network\n\nTECHNICAL SUPPORT\nan advice service provided by a computer company, often by phone, for customers who have bought a product and are having problems using it\n\nHOTLINE\na special direct telephone line that people can use for emergencies, or to get information";
        p4_sounds[5] = "p4_5";

        p4_subtitles[6] = "WORKING WITH CUSTOMERS";
        p4_tips[6] = "SAMPLE 7\n\n[company name] How can I help?\n\nHello. Could I have extension 226, please?\n\nI'm sorry the line's engaged. Could you please hold?... Sir, the line 's free now. I'll put you through.\n\nThanks";
        // Five glossary blocks, ending with the three-word headword PUT SOMEBODY THROUGH. Index 6
        // is the last item of set 4.
        p4_details[6] = "EXTENSION\none of the phones in a large building that have their own numbers (here is 226)\n\nLINE\na connection to a phone system\n\nENGAGED\nif a telephone is engaged, someone is already using it\n\nHOLD\nwait until the line is free\n\nPUT SOMEBODY THROUGH\nto connect a person using a phone to the person he wants to speak to";
        p4_sounds[6] = "p4_6";

    }

    /// <summary>
    /// Fills set 5 with eight items under MARKETING AND ADVERTISING, using the same four-array
    /// layout as sets 0 to 4.
    /// </summary>
    public static void init_Tip_5()
    {
        // Sized from p5_length, 8, which matches the writes to indices 0 to 7.
        p5_subtitles = new string[p5_length];
        p5_tips = new string[p5_length];
        p5_details = new string[p5_length];
        p5_sounds = new string[p5_length];

        p5_subtitles[0] = "MARKETING AND ADVERTISING";
        // A header plus four paragraphs; its glossary has five headwords, from SWEATER to BARGAIN.
        p5_tips[0] = "SAMPLE 1\n\nAttention, shoppers. For the next fifteen minutes, we will have a sale on sweaters in the children's department.\n\nEvery sweater will be 50% off. Yes, that's right.\n\nFor just a quarter of an hour, you can buy any child's sweater at just half the original price.\n\nNow there is a bargain you can't afford to miss. Hurry now. The clock is ticking.";
        p5_details[0] = "SWEATER\na piece of clothing, typically with long sleeves and made from wool\n\nSALE\nan occasion when goods are sold at a lower price than usual\n\nQUARTER\n(1/4) one of four equal or almost equal parts of something\n\nORIGINAL\nexisting since the beginning, or being the earliest form of something\n\nBARGAIN\nsomething on sale at a lower price than its true value";
        p5_sounds[0] = "p5_0";
        
        p5_subtitles[1] = "MARKETING AND ADVERTISING";
        p5_tips[1] = "SAMPLE 2\n\nAre you interested in purchasing quality, affordable products for your home?\n\nWe have friendly and knowledgeable staff willing to help you with all of your design needs.\n\nThere is no consultation fee and we are currently offering a 15% discount on all linens and draperies. We guarantee our prices are less than our competitors.\n\nTo make an appointment with one of our designers, simply call (phone number)";
        p5_details[1] = "QUALITY\nhigh standard or very good\n\nFRIENDLY\nbehaving in a pleasant, kind way towards someone\n\nKNOWLEDGEABLE\nknowing a lot about something\n\nSTAFF\nthe group of people who work for an organization\n\nCONSULTATION\nthe process of discussing something with someone in order to get their advice or opinion about it\n\nAPPOINTMENT\na formal arrangement to meet or visit someone at a particular time and place";
        p5_sounds[1] = "p5_1";
        
        p5_subtitles[2] = "MARKETING AND ADVERTISING";
        p5_tips[2] = "SAMPLE 3\n\nIf you and a friend register for a six-month membership within the next five weeks you will only have to pay fifty percent of the regular membership fee.\n\nOur introductory fitness package includes one month of fitness classes that include aerobics, weights, and stretching exercises. Furthermore, you'll be able to take advantage of our Olympic-size swimming pool.\n\nCall now to get more information about us at (phone number).";
        p5_details[2] = "MEMBERSHIP\nthe state of belonging to a group or organization\n\nREGULAR\nusual or ordinary\n\nFITNESS\nactivities relating to keeping healthy and strong, especially through exercise\n\nAEROBIC\nenergetic physical exercises, often performed with a group of people to music, that make the heart, lungs, and muscles stronger and increase the amount of oxygen in the blood\n\nTAKE ADVANTAGE\nto use the good things in a situation";
        p5_sounds[2] = "p5_2";
        
        p5_subtitles[3] = "MARKETING AND ADVERTISING";
        p5_tips[3] = "SAMPLE 4\n\nTo celebrate our 30th anniversary, we are offering 50% off our products, including microwave ovens, air conditioners and refrigerators, for one week.\n\nThis is our first 50% off sale, which means it will be the biggest sale ever. This will be a great chance for you to buy our high-end home appliances at reasonable prices.\n\nIn addition, if your purchase is over $500, you will be given a vacuum for free. Come and take advantage of this special offer.\n\nDon't miss this once-in-a-lifetime opportunity next week.";
        p5_details[3] = "CELEBRATE\nto recognize an important occasion by taking part in an activity that makes it special\n\nANNIVERSARY\na day when we remember or celebrate something important that happened on that day in the past\n\nREFRIGERATOR\na piece of kitchen equipment that uses electricity to preserve food at a cold temperature\n\nAPPLIANCE\na device, machine, or piece of equipment, especially an electrical one that is used in the house\n\nREASONABLE\nnot too expensive";
        p5_sounds[3] = "p5_3";
        
        p5_subtitles[4] = "MARKETING AND ADVERTISING";
        p5_tips[4] = "SAMPLE 5\n\nNow, let's talk about other marketing strategies before we open our new branch.\n\nWe will include a special coupon that can be used at our new branch in the local newspaper.\n\nAnyone that has this coupon is entitled to a free garden salad. But I don't think this is enough to attract customers' attention.\n\nWe need some unique approaches in order to survive the competition.\n\nLet's come up with as many ideas as we can no matter how big or small they are.";
        p5_details[4] = "BRANCH\none of the offices or groups that form part of a large business organization\n\nCOUPON\na piece of paper that can be used to get something without paying for it, or at a reduced price\n\nENTITLE\nto give someone the right to do or have something\n\nATTRACT\nto interest someone and make them want to do something or buy some products\n\nAPPROACH\na way of considering or doing something\n\nSURVIVE\nto continue to live or to exist";
        p5_sounds[4] = "p5_4";
        
        p5_subtitles[5] = "MARKETING AND ADVERTISING";
        p5_tips[5] = "SAMPLE 6\n\nHave you been dreaming of a trip to Europe? To commemorate our 20th anniversary, we are introducing a special package tour to Sweden with the most affordable pricing options.\n\nThis special package was put together to show our dedicated customers how much we appreciate their continued support for our business.\n\nSo visit us soon and find out more about this incredible offer.";
        p5_details[5] = "COMMEMORATE\nto remember officially and give respect to a great person or event\n\nANNIVERSARY\nthe day on which an important event happened in the past\n\nAFFORDABLE\nnot expensive\n\nDEDICATED\nbelieving that something is very important\n\nINCREDIBLE\nextremely good";
        p5_sounds[5] = "p5_5";
        
        p5_subtitles[6] = "MARKETING AND ADVERTISING";
        p5_tips[6] = "SAMPLE 7\n\nThe next time you need to go grocery shopping, you won't have to go very far.\n\nWe have the largest distribution channel among all the food markets in the states. We also offer greater variety of products and brands than any of our current competitors in market.\n\nSo we can guarantee that we'll always have exactly the kind of product that you have in mind.\n\nVisit our website, (your_company.com) for more information about our on-going discount deals or just visit one of our branches near you today.";
        p5_details[6] = "GROCERY\nthe food that you buy in a grocer's shop or supermarket\n\nDISTRIBUTION\nthe process of giving things out to several people, or spreading or supplying something\n\nGUARANTEE\na promise that something will be done or will happen\n\nDISCOUNT\na reduction in the usual price";
        p5_sounds[6] = "p5_6";
        
        p5_subtitles[7] = "MARKETING AND ADVERTISING";
        p5_tips[7] = "SAMPLE 8\n\nAre you bored with your usual exercise routine? Are you too busy to get to the gym?\n\nThe new and easy DVDs, with multiple instructors, will ensure that you are doing the exercises more efficiently.\n\nYou'll burn more calories and transform your body into a leaner, more defined silhouette. So, come on and call for your full series of basic, advanced, and expert DVDs.\n\nIf you call within the next thirty minutes, you'll receive an additional twenty-five percent off the already discounted price.";
        // Six headwords, ROUTINE through LEAN, for the last item of set 5 at index 7, key p5_7.
        p5_details[7] = "ROUTINE\na usual or fixed way of doing things\n\nGYM\na large room with equipment for exercising the body and increasing strength\n\nINSTRUCTOR\na person whose job is to teach people a practical skill\n\nEFFICIENTLY\nworking or operating quickly and effectively in an organized way\n\nCALORIE\na unit of energy, often used as a measurement of the amount of energy that food provides\n\nLEAN\nthin and healthy";
        p5_sounds[7] = "p5_7";

    }

    /// <summary>
    /// Gives set 6 a single item whose four fields are all string.Empty, so the set exists with
    /// Length 1 but carries no heading, text, glossary or key.
    /// </summary>
    public static void init_Tip_6()
    {
        // p6_length is 1, so each array gets only slot 0.
        p6_subtitles = new string[p6_length];
        p6_tips = new string[p6_length];
        p6_details = new string[p6_length];
        p6_sounds = new string[p6_length];

        // Empty strings replace the nulls that a new string array holds, so a reader can call
        // string members such as Length on p6_tips[0] without a null check. Its Length is 0.
        p6_subtitles[0] = string.Empty;
        p6_tips[0] = string.Empty;
        p6_details[0] = string.Empty;
        p6_sounds[0] = string.Empty;
        
    }

    /// <summary>
    /// Same shape as init_Tip_6, applied to set 7: one slot per array, each holding string.Empty.
    /// </summary>
    public static void init_Tip_7()
    {
        // A p7_length of 1 gives one slot per array. If it were set to 0 before this call, the
        // writes to index 0 would throw IndexOutOfRangeException.
        p7_subtitles = new string[p7_length];
        p7_tips = new string[p7_length];
        p7_details = new string[p7_length];
        p7_sounds = new string[p7_length];

        // The slot is written explicitly, so p7_subtitles[0] and the other three read back as
        // zero-length strings rather than null.
        p7_subtitles[0] = string.Empty;
        p7_tips[0] = string.Empty;
        p7_details[0] = string.Empty;
        p7_sounds[0] = string.Empty;
        
    }


    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}

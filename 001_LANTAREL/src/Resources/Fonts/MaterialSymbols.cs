/*
 * Maps readable identifiers to one-character strings whose code points lie in the Unicode Private
 * Use Area (U+E000 to U+F8FF), where the standard assigns no characters, so a value only shows a
 * symbol when drawn in a font that defines a glyph at that point. The single static class holds
 * only public const string fields, with no state, methods or call order; callers read a field such
 * as MaterialSymbols.search and place the string into text. Many names share one code point, so a
 * value can't be traced back to a unique name. Names that aren't legal C# identifiers carry a
 * leading underscore.
 */
namespace LANTAREL.Resources.Fonts
{
    /// <summary>
    /// Static, so it can't be instantiated or subclassed; every field is const and therefore
    /// implicitly static. Because the fields are public const, the compiler copies each value into
    /// every assembly that uses it. If a value here changes, an already compiled caller in another
    /// assembly keeps the old character until it is rebuilt against this one. Nothing is mutable,
    /// so reads need no locking and may happen in any order.
    /// </summary>
    public static class MaterialSymbols
    {
        /// <summary>
        /// A C# identifier may not begin with a digit, so every name that would start with one
        /// carries a leading underscore, from here to _9mp. The underscore is part of the field
        /// name, so reflection reports FieldInfo.Name as "_10k", not "10k". Code that maps an
        /// outside icon name to a field has to add or strip that underscore itself.
        /// </summary>
        public const string _10k = "\uE951";
        /// <summary>
        /// The mp names look like a numbered run, but the values don't follow the numbers. _10mp
        /// through _19mp step by one from U+E952 to U+E95B. _20mp resumes at U+E95E and _2mp is
        /// U+E965, while _50mp jumps to U+F6F3. No field can be computed by adding an offset to
        /// another; each has to be read by name.
        /// </summary>
        public const string _10mp = "\uE952";
        public const string _11mp = "\uE953";
        /// <summary>
        /// Here the digits are the whole name, so the field is the underscore plus 123. Its value,
        /// U+EB8D, sits far from the mp run around it: a field's place in this alphabetical list
        /// says nothing about the order of its code point.
        /// </summary>
        public const string _123 = "\uEB8D";
        public const string _12mp = "\uE954";
        public const string _13mp = "\uE955";
        public const string _14mp = "\uE956";
        public const string _15mp = "\uE957";
        public const string _16mp = "\uE958";
        public const string _17mp = "\uE959";
        /// <summary>
        /// Holds U+F8FD, three below U+F8FF, which is the last Private Use code point of the Basic
        /// Multilingual Plane; wallet holds that last point itself. Every value lies between U+E000
        /// and U+F8FF, which is above the surrogate range U+D800 to U+DFFF. So each string is
        /// exactly one UTF-16 char: Length is 1, indexing [0] gives the whole symbol, and
        /// char.IsSurrogate returns false for it.
        /// </summary>
        public const string _18_up_rating = "\uF8FD";
        public const string _18mp = "\uE95A";
        public const string _19mp = "\uE95B";
        /// <summary>
        /// The k names come in pairs with a _plus twin, and each twin is a separate code point: _1k
        /// is U+E95C and _1k_plus is U+E95D. In the k pairs, a _plus suffix never gives the same
        /// character as the bare name.
        /// </summary>
        public const string _1k = "\uE95C";
        public const string _1k_plus = "\uE95D";
        /// <summary>
        /// A _badge variant is a different code point from its base: _1x_mobiledata is U+EFCD and
        /// _1x_mobiledata_badge is U+F7F1. The same holds for the 3g, 4g and 5g badge entries
        /// below. The badge form has to be chosen by name, not derived from the plain one.
        /// </summary>
        public const string _1x_mobiledata = "\uEFCD";
        public const string _1x_mobiledata_badge = "\uF7F1";
        public const string _20mp = "\uE95E";
        public const string _21mp = "\uE95F";
        public const string _22mp = "\uE960";
        public const string _23mp = "\uE961";
        /// <summary>
        /// In the fps entries, a _select suffix is sometimes the next code point and sometimes not.
        /// _30fps is U+EFCE and _30fps_select is U+EFCF, and _60fps and its select form are U+EFD4
        /// and U+EFD5. But _24fps_select is U+F3F2 and has no bare _24fps field beside it.
        /// </summary>
        public const string _24fps_select = "\uF3F2";
        public const string _24mp = "\uE962";
        public const string _2d = "\uEF37";
        public const string _2k = "\uE963";
        public const string _2k_plus = "\uE964";
        public const string _2mp = "\uE965";
        public const string _30fps = "\uEFCE";
        public const string _30fps_select = "\uEFCF";
        /// <summary>
        /// The name is just the number behind the underscore; its value is U+E577, far from the
        /// other digit names around it.
        /// </summary>
        public const string _360 = "\uE577";
        public const string _3d = "\uED38";
        public const string _3d_rotation = "\uE84D";
        public const string _3g_mobiledata = "\uEFD0";
        public const string _3g_mobiledata_badge = "\uF7F0";
        public const string _3k = "\uE966";
        public const string _3k_plus = "\uE967";
        public const string _3mp = "\uE968";
        public const string _3p = "\uEFD1";
        public const string _4g_mobiledata = "\uEFD2";
        public const string _4g_mobiledata_badge = "\uF7EF";
        public const string _4g_plus_mobiledata = "\uEFD3";
        /// <summary>
        /// _4k breaks the k run. _2k and _3k are U+E963 and U+E966, but _4k is U+E072 while
        /// _4k_plus is U+E969. So even a name and its own _plus twin need not be neighbours.
        /// </summary>
        public const string _4k = "\uE072";
        public const string _4k_plus = "\uE969";
        public const string _4mp = "\uE96A";
        public const string _50mp = "\uF6F3";
        public const string _5g = "\uEF38";
        public const string _5g_mobiledata_badge = "\uF7EE";
        public const string _5k = "\uE96B";
        public const string _5k_plus = "\uE96C";
        public const string _5mp = "\uE96D";
        public const string _60fps = "\uEFD4";
        public const string _60fps_select = "\uEFD5";
        public const string _6_ft_apart = "\uF21E";
        public const string _6k = "\uE96E";
        public const string _6k_plus = "\uE96F";
        public const string _6mp = "\uE970";
        public const string _7k = "\uE971";
        public const string _7k_plus = "\uE972";
        public const string _7mp = "\uE973";
        public const string _8k = "\uE974";
        public const string _8k_plus = "\uE975";
        public const string _8mp = "\uE976";
        public const string _9k = "\uE977";
        public const string _9k_plus = "\uE978";
        public const string _9mp = "\uE979";
        /// <summary>
        /// The names sort in ordinal order, with a keyword-escaping underscore ignored: _class sits
        /// between clarify and clean_hands. The compiler doesn't need any order and rejects only
        /// duplicate field names, never duplicate values, so keeping new entries in sequence is
        /// what keeps a symbol's aliases and families findable.
        /// </summary>
        public const string abc = "\uEB94";
        public const string ac_unit = "\uEB3B";
        /// <summary>
        /// access_alarm, access_alarms and alarm all hold U+E855. As equal constants,
        /// MaterialSymbols.access_alarm == MaterialSymbols.alarm is true. Identical literals are
        /// interned, so they even reference one string object. Code that holds only the string
        /// can't tell which of the three names produced it.
        /// </summary>
        public const string access_alarm = "\uE855";
        public const string access_alarms = "\uE855";
        /// <summary>
        /// access_time, access_time_filled, query_builder, schedule and watch_later all hold
        /// U+EFD6. A switch statement with case labels for two of them, say schedule and
        /// watch_later, fails to compile with a duplicate case label error, because the compiler
        /// sees both as one constant.
        /// </summary>
        public const string access_time = "\uEFD6";
        public const string access_time_filled = "\uEFD6";
        /// <summary>
        /// A _new suffix doesn't mark an alias here: accessibility is U+E84E and accessibility_new
        /// is U+E92C. Further down, view_in_ar_new does equal view_in_ar. A suffix alone never
        /// tells whether two fields coincide; only their escapes do.
        /// </summary>
        public const string accessibility = "\uE84E";
        public const string accessibility_new = "\uE92C";
        public const string accessible = "\uE914";
        public const string accessible_forward = "\uE934";
        public const string accessible_menu = "\uF34E";
        public const string account_balance = "\uE84F";
        public const string account_balance_wallet = "\uE850";
        /// <summary>
        /// account_box and portrait share U+E851 despite unrelated names. A table that maps values
        /// back to names, built with Dictionary.Add over the reflected fields, throws
        /// ArgumentException at the second of them, because that key already exists.
        /// </summary>
        public const string account_box = "\uE851";
        public const string account_child = "\uE852";
        public const string account_child_invert = "\uE659";
        /// <summary>
        /// The _filled twin holds the same U+F20B as account_circle. The string therefore carries
        /// no filled or outlined state, and any visual difference between the two names can't come
        /// from this value.
        /// </summary>
        public const string account_circle = "\uF20B";
        public const string account_circle_filled = "\uF20B";
        public const string account_circle_off = "\uF7B3";
        public const string account_tree = "\uE97A";
        public const string action_key = "\uF502";
        public const string activity_zone = "\uE1E6";
        public const string acute = "\uE4CB";
        public const string ad = "\uE65A";
        public const string ad_group = "\uE65B";
        public const string ad_group_off = "\uEAE5";
        public const string ad_off = "\uF7B2";
        public const string ad_units = "\uEF39";
        public const string adaptive_audio_mic = "\uF4CC";
        public const string adaptive_audio_mic_off = "\uF4CB";
        public const string adb = "\uE60E";
        /// <summary>
        /// add is a contextual keyword in C#, used in event accessors, and is legal as a field
        /// name, so it has no underscore; remove, join, group and select are treated the same way.
        /// add (U+E145) and add_2 (U+F3DD) are different symbols: a _2 suffix names another glyph,
        /// not an alias.
        /// </summary>
        public const string add = "\uE145";
        public const string add_2 = "\uF3DD";
        public const string add_a_photo = "\uE439";
        public const string add_ad = "\uE72A";
        /// <summary>
        /// Word order differs between aliases: add_alarm and alarm_add both hold U+E856. A search
        /// by leading word finds only one of them. To find every name of a symbol, search for its
        /// escape sequence instead.
        /// </summary>
        public const string add_alarm = "\uE856";
        public const string add_alert = "\uE003";
        public const string add_box = "\uE146";
        public const string add_business = "\uE729";
        /// <summary>
        /// add_call and add_ic_call both hold U+F0B7. Removing either field breaks only the callers
        /// that spell that name; the character stays reachable through the other.
        /// </summary>
        public const string add_call = "\uF0B7";
        public const string add_card = "\uEB86";
        public const string add_chart = "\uEF3C";
        /// <summary>
        /// add_circle, add_circle_outline and control_point all hold U+E3BA. A
        /// HashSet&lt;string&gt; filled from these three fields ends up with Count 1, and a count
        /// of distinct values taken over the whole class comes out lower than its field count.
        /// </summary>
        public const string add_circle = "\uE3BA";
        public const string add_circle_outline = "\uE3BA";
        public const string add_column_left = "\uF425";
        public const string add_column_right = "\uF424";
        public const string add_comment = "\uE266";
        public const string add_diamond = "\uF49C";
        public const string add_home = "\uF8EB";
        public const string add_home_work = "\uF8ED";
        public const string add_ic_call = "\uF0B7";
        public const string add_link = "\uE178";
        public const string add_location = "\uE567";
        public const string add_location_alt = "\uEF3A";
        public const string add_moderator = "\uE97D";
        public const string add_notes = "\uE091";
        public const string add_photo_alternate = "\uE43E";
        public const string add_reaction = "\uE1D3";
        public const string add_road = "\uEF3B";
        public const string add_row_above = "\uF423";
        public const string add_row_below = "\uF422";
        public const string add_shopping_cart = "\uE854";
        public const string add_task = "\uF23A";
        public const string add_to_drive = "\uE65C";
        public const string add_to_home_screen = "\uE1FE";
        public const string add_to_photos = "\uE39D";
        public const string add_to_queue = "\uE05C";
        public const string add_triangle = "\uF48E";
        /// <summary>
        /// addchart, with no underscore, equals add_chart at U+EF3C. Both spellings compile and
        /// resolve to one character, so renaming one leaves callers of the other untouched.
        /// </summary>
        public const string addchart = "\uEF3C";
        public const string adf_scanner = "\uEADA";
        public const string adjust = "\uE39E";
        public const string admin_meds = "\uE48D";
        public const string admin_panel_settings = "\uEF3D";
        public const string ads_click = "\uE762";
        public const string agender = "\uF888";
        public const string agriculture = "\uEA79";
        public const string air = "\uEFD8";
        public const string air_freshener = "\uE2CA";
        public const string air_purifier = "\uE97E";
        public const string air_purifier_gen = "\uE829";
        public const string airline_seat_flat = "\uE630";
        public const string airline_seat_flat_angled = "\uE631";
        public const string airline_seat_individual_suite = "\uE632";
        public const string airline_seat_legroom_extra = "\uE633";
        public const string airline_seat_legroom_normal = "\uE634";
        public const string airline_seat_legroom_reduced = "\uE635";
        public const string airline_seat_recline_extra = "\uE636";
        public const string airline_seat_recline_normal = "\uE637";
        public const string airline_stops = "\uE7D0";
        public const string airlines = "\uE7CA";
        public const string airplane_ticket = "\uEFD9";
        /// <summary>
        /// airplanemode_active shares U+E53D with local_airport, while airplanemode_inactive is the
        /// unrelated U+E194. An active/inactive pair of names doesn't imply neighbouring code
        /// points.
        /// </summary>
        public const string airplanemode_active = "\uE53D";
        public const string airplanemode_inactive = "\uE194";
        public const string airplay = "\uE055";
        public const string airport_shuttle = "\uEB3C";
        /// <summary>
        /// airware and airwave differ by one letter in the name and hold the same U+F154. Each
        /// field is its own literal, so changing one to a new escape silently splits it from the
        /// other; any edit to a shared value has to be repeated on every name that holds it.
        /// </summary>
        public const string airware = "\uF154";
        public const string airwave = "\uF154";
        /// <summary>
        /// Completes the U+E855 trio with access_alarm and access_alarms. Its neighbour alarm_add
        /// matches add_alarm, and alarm_off and alarm_on continue at U+E857 and U+E858.
        /// </summary>
        public const string alarm = "\uE855";
        public const string alarm_add = "\uE856";
        public const string alarm_off = "\uE857";
        public const string alarm_on = "\uE858";
        public const string alarm_pause = "\uF35B";
        public const string alarm_smart_wake = "\uF6B0";
        public const string album = "\uE019";
        public const string align_center = "\uE356";
        public const string align_end = "\uF797";
        public const string align_flex_center = "\uF796";
        public const string align_flex_end = "\uF795";
        public const string align_flex_start = "\uF794";
        public const string align_horizontal_center = "\uE00F";
        public const string align_horizontal_left = "\uE00D";
        public const string align_horizontal_right = "\uE010";
        public const string align_items_stretch = "\uF793";
        public const string align_justify_center = "\uF792";
        public const string align_justify_flex_end = "\uF791";
        public const string align_justify_flex_start = "\uF790";
        public const string align_justify_space_around = "\uF78F";
        public const string align_justify_space_between = "\uF78E";
        public const string align_justify_space_even = "\uF78D";
        public const string align_justify_stretch = "\uF78C";
        public const string align_self_stretch = "\uF78B";
        public const string align_space_around = "\uF78A";
        public const string align_space_between = "\uF789";
        public const string align_space_even = "\uF788";
        public const string align_start = "\uF787";
        public const string align_stretch = "\uF786";
        public const string align_vertical_bottom = "\uE015";
        public const string align_vertical_center = "\uE011";
        public const string align_vertical_top = "\uE00C";
        public const string all_inbox = "\uE97F";
        public const string all_inclusive = "\uEB3D";
        public const string all_match = "\uE093";
        public const string all_out = "\uE90B";
        public const string allergies = "\uE094";
        public const string allergy = "\uE64E";
        public const string alt_route = "\uF184";
        public const string alternate_email = "\uE0E6";
        public const string altitude = "\uF873";
        public const string ambient_screen = "\uF6C4";
        public const string ambulance = "\uF803";
        public const string amend = "\uF802";
        public const string amp_stories = "\uEA13";
        public const string analytics = "\uEF3E";
        public const string anchor = "\uF1CD";
        public const string android = "\uE859";
        public const string animated_images = "\uF49A";
        public const string animation = "\uE71C";
        public const string announcement = "\uE87F";
        public const string aod = "\uEFDA";
        public const string aod_tablet = "\uF89F";
        public const string aod_watch = "\uF6AC";
        public const string apartment = "\uEA40";
        public const string api = "\uF1B7";
        public const string apk_document = "\uF88E";
        public const string apk_install = "\uF88F";
        public const string app_badging = "\uF72F";
        public const string app_blocking = "\uEF3F";
        public const string app_promo = "\uE981";
        public const string app_registration = "\uEF40";
        public const string app_settings_alt = "\uEF41";
        public const string app_shortcut = "\uEAE4";
        public const string apparel = "\uEF7B";
        public const string approval = "\uE982";
        public const string approval_delegation = "\uF84A";
        public const string apps = "\uE5C3";
        public const string apps_outage = "\uE7CC";
        public const string aq = "\uF55A";
        public const string aq_indoor = "\uF55B";
        public const string ar_on_you = "\uEF7C";
        public const string ar_stickers = "\uE983";
        public const string architecture = "\uEA3B";
        public const string archive = "\uE149";
        public const string area_chart = "\uE770";
        public const string arming_countdown = "\uE78A";
        public const string arrow_and_edge = "\uF5D7";
        /// <summary>
        /// arrow_back is U+E5C4 and arrow_back_2 is U+F43A, so the numbered form is a separate
        /// symbol. The same holds for book_2 through book_6 and dashboard_2 further down.
        /// </summary>
        public const string arrow_back = "\uE5C4";
        public const string arrow_back_2 = "\uF43A";
        public const string arrow_back_ios = "\uE5E0";
        public const string arrow_back_ios_new = "\uE2EA";
        public const string arrow_circle_down = "\uF181";
        public const string arrow_circle_left = "\uEAA7";
        public const string arrow_circle_right = "\uEAAA";
        public const string arrow_circle_up = "\uF182";
        public const string arrow_cool_down = "\uF4B6";
        public const string arrow_downward = "\uE5DB";
        public const string arrow_downward_alt = "\uE984";
        public const string arrow_drop_down = "\uE5C5";
        public const string arrow_drop_down_circle = "\uE5C6";
        public const string arrow_drop_up = "\uE5C7";
        public const string arrow_forward = "\uE5C8";
        public const string arrow_forward_ios = "\uE5E1";
        public const string arrow_insert = "\uF837";
        public const string arrow_left = "\uE5DE";
        public const string arrow_left_alt = "\uEF7D";
        public const string arrow_menu_close = "\uF3D3";
        public const string arrow_menu_open = "\uF3D2";
        public const string arrow_or_edge = "\uF5D6";
        public const string arrow_outward = "\uF8CE";
        public const string arrow_range = "\uF69B";
        public const string arrow_right = "\uE5DF";
        public const string arrow_right_alt = "\uE941";
        public const string arrow_selector_tool = "\uF82F";
        /// <summary>
        /// arrow_split shares U+EA04 with workflow near the end of the list; aliases can sit
        /// thousands of lines apart, so searching for the escape is the only way to find them all.
        /// </summary>
        public const string arrow_split = "\uEA04";
        public const string arrow_top_left = "\uF72E";
        public const string arrow_top_right = "\uF72D";
        public const string arrow_upload_progress = "\uF3F4";
        public const string arrow_upload_ready = "\uF3F5";
        public const string arrow_upward = "\uE5D8";
        public const string arrow_upward_alt = "\uE986";
        public const string arrow_warm_up = "\uF4B5";
        public const string arrows_input = "\uF394";
        public const string arrows_more_down = "\uF8AB";
        public const string arrows_more_up = "\uF8AC";
        public const string arrows_output = "\uF393";
        public const string arrows_outward = "\uF72C";
        public const string art_track = "\uE060";
        public const string article = "\uEF42";
        public const string article_person = "\uF368";
        public const string article_shortcut = "\uF587";
        public const string artist = "\uE01A";
        public const string aspect_ratio = "\uE85B";
        /// <summary>
        /// Five names hold U+F0CC: assessment, insert_chart, insert_chart_filled,
        /// insert_chart_outlined and poll. Persisting the string instead of the field name keeps
        /// the symbol but loses which of these five was chosen.
        /// </summary>
        public const string assessment = "\uF0CC";
        public const string assignment = "\uE85D";
        public const string assignment_add = "\uF848";
        public const string assignment_ind = "\uE85E";
        public const string assignment_late = "\uE85F";
        public const string assignment_return = "\uE860";
        public const string assignment_returned = "\uE861";
        public const string assignment_turned_in = "\uE862";
        public const string assist_walker = "\uF8D5";
        public const string assistant = "\uE39F";
        public const string assistant_device = "\uE987";
        public const string assistant_direction = "\uE988";
        public const string assistant_navigation = "\uE989";
        public const string assistant_on_hub = "\uF6C1";
        /// <summary>
        /// Five names hold U+F0C6: assistant_photo, emoji_flags, flag, flag_filled and
        /// outlined_flag. flag_2 is the separate U+F40F, so only the unnumbered flag names collapse
        /// into one character.
        /// </summary>
        public const string assistant_photo = "\uF0C6";
        public const string assured_workload = "\uEB6F";
        public const string asterisk = "\uF525";
        public const string astrophotography_auto = "\uF1D9";
        public const string astrophotography_off = "\uF1DA";
        public const string atm = "\uE573";
        public const string atr = "\uEBC7";
        public const string attach_email = "\uEA5E";
        public const string attach_file = "\uE226";
        public const string attach_file_add = "\uF841";
        public const string attach_file_off = "\uF4D9";
        public const string attach_money = "\uE227";
        public const string attachment = "\uE2BC";
        public const string attractions = "\uEA52";
        public const string attribution = "\uEFDB";
        public const string audio_description = "\uF58C";
        public const string audio_file = "\uEB82";
        public const string audio_video_receiver = "\uF5D3";
        public const string audiotrack = "\uE405";
        public const string auto_activity_zone = "\uF8AD";
        public const string auto_awesome = "\uE65F";
        public const string auto_awesome_mosaic = "\uE660";
        public const string auto_awesome_motion = "\uE661";
        public const string auto_delete = "\uEA4C";
        public const string auto_detect_voice = "\uF83E";
        public const string auto_draw_solid = "\uE98A";
        /// <summary>
        /// auto_fix and auto_fix_high both hold U+E663. auto_fix_normal and auto_fix_off follow at
        /// U+E664 and U+E665, so this family is contiguous only once the alias is set aside.
        /// </summary>
        public const string auto_fix = "\uE663";
        public const string auto_fix_high = "\uE663";
        public const string auto_fix_normal = "\uE664";
        public const string auto_fix_off = "\uE665";
        public const string auto_graph = "\uE4FB";
        public const string auto_label = "\uF6BE";
        public const string auto_meeting_room = "\uF6BF";
        public const string auto_mode = "\uEC20";
        public const string auto_read_pause = "\uF219";
        public const string auto_read_play = "\uF216";
        public const string auto_schedule = "\uE214";
        public const string auto_stories = "\uE666";
        public const string auto_timer = "\uEF7F";
        public const string auto_towing = "\uE71E";
        public const string auto_transmission = "\uF53F";
        public const string auto_videocam = "\uF6C0";
        public const string autofps_select = "\uEFDC";
        public const string automation = "\uF421";
        public const string autopause = "\uF6B6";
        public const string autopay = "\uF84B";
        public const string autoplay = "\uF6B5";
        /// <summary>
        /// autorenew and loop share U+E863: two unrelated words, one character.
        /// </summary>
        public const string autorenew = "\uE863";
        public const string autostop = "\uF682";
        public const string av1 = "\uF4B0";
        public const string av_timer = "\uE01B";
        public const string avc = "\uF4AF";
        public const string avg_pace = "\uF6BB";
        public const string avg_time = "\uF813";
        public const string award_star = "\uF612";
        public const string azm = "\uF6EC";
        public const string baby_changing_station = "\uF19B";
        public const string back_hand = "\uE764";
        public const string back_to_tab = "\uF72B";
        public const string background_dot_large = "\uF79E";
        public const string background_dot_small = "\uF514";
        public const string background_grid_small = "\uF79D";
        public const string background_replace = "\uF20A";
        public const string backlight_high = "\uF7ED";
        public const string backlight_high_off = "\uF4EF";
        public const string backlight_low = "\uF7EC";
        public const string backpack = "\uF19C";
        public const string backspace = "\uE14A";
        public const string backup = "\uE864";
        public const string backup_table = "\uEF43";
        public const string badge = "\uEA67";
        /// <summary>
        /// badge_critical_battery and battery_very_low both hold U+F156. Two names for one value
        /// means a value comparison treats them as the same symbol.
        /// </summary>
        public const string badge_critical_battery = "\uF156";
        public const string bakery_dining = "\uEA53";
        public const string balance = "\uEAF6";
        public const string balcony = "\uE58F";
        public const string ballot = "\uE172";
        public const string bar_chart = "\uE26B";
        public const string bar_chart_4_bars = "\uF681";
        public const string bar_chart_off = "\uF411";
        public const string barcode = "\uE70B";
        public const string barcode_reader = "\uF85C";
        public const string barcode_scanner = "\uE70C";
        public const string barefoot = "\uF871";
        public const string batch_prediction = "\uF0F5";
        public const string bath_outdoor = "\uF6FB";
        public const string bath_private = "\uF6FA";
        public const string bath_public_large = "\uF6F9";
        public const string bathroom = "\uEFDD";
        public const string bathtub = "\uEA41";
        /// <summary>
        /// battery_0_bar is U+EBDC, not one below battery_1_bar's U+F09C. A level index can't be
        /// turned into a bar symbol by adding it to the zero entry.
        /// </summary>
        public const string battery_0_bar = "\uEBDC";
        /// <summary>
        /// The bar and percent names interleave in ordinal order but pair up by value: 1_bar and 20
        /// (U+F09C), 2_bar and 30, 3_bar and 50, 4_bar and 60, 5_bar and 80, 6_bar and 90 (U+F0A1).
        /// So battery_50 equals battery_3_bar, not battery_5_bar; choose by the character wanted,
        /// not by the digit in the name.
        /// </summary>
        public const string battery_1_bar = "\uF09C";
        public const string battery_20 = "\uF09C";
        public const string battery_2_bar = "\uF09D";
        public const string battery_30 = "\uF09D";
        public const string battery_3_bar = "\uF09E";
        public const string battery_4_bar = "\uF09F";
        public const string battery_50 = "\uF09E";
        public const string battery_5_bar = "\uF0A0";
        public const string battery_60 = "\uF09F";
        public const string battery_6_bar = "\uF0A1";
        public const string battery_80 = "\uF0A0";
        public const string battery_90 = "\uF0A1";
        public const string battery_alert = "\uE19C";
        /// <summary>
        /// These values fall as the number rises: battery_android_0 is U+F30D and battery_android_6
        /// is U+F307, one lower each step. The run continues down with alert at U+F306 and ends
        /// with shield at U+F300, so subtracting past 6 silently lands on a non-level symbol
        /// instead of failing.
        /// </summary>
        public const string battery_android_0 = "\uF30D";
        public const string battery_android_1 = "\uF30C";
        public const string battery_android_2 = "\uF30B";
        public const string battery_android_3 = "\uF30A";
        public const string battery_android_4 = "\uF309";
        public const string battery_android_5 = "\uF308";
        public const string battery_android_6 = "\uF307";
        public const string battery_android_alert = "\uF306";
        public const string battery_android_bolt = "\uF305";
        public const string battery_android_full = "\uF304";
        public const string battery_android_plus = "\uF303";
        public const string battery_android_question = "\uF302";
        public const string battery_android_share = "\uF301";
        public const string battery_android_shield = "\uF300";
        public const string battery_change = "\uF7EB";
        /// <summary>
        /// The charging percentages run upward without gaps, from 20 at U+F0A2 to 90 at U+F0A7.
        /// battery_charging_full is the unrelated U+E1A3, so a full level has to be handled as its
        /// own case rather than as the next step.
        /// </summary>
        public const string battery_charging_20 = "\uF0A2";
        public const string battery_charging_30 = "\uF0A3";
        public const string battery_charging_50 = "\uF0A4";
        public const string battery_charging_60 = "\uF0A5";
        public const string battery_charging_80 = "\uF0A6";
        public const string battery_charging_90 = "\uF0A7";
        public const string battery_charging_full = "\uE1A3";
        public const string battery_error = "\uF7EA";
        /// <summary>
        /// battery_full and battery_std share U+E1A5. battery_full_alt is the separate U+F13B.
        /// </summary>
        public const string battery_full = "\uE1A5";
        public const string battery_full_alt = "\uF13B";
        /// <summary>
        /// The zero-padded suffixes 000, 050 and 075 sort in numeric order as strings, and their
        /// values rise with them from U+F8AE to U+F8B0. battery_vert_005, 020 and 050 continue
        /// straight on at U+F8B1 to U+F8B3.
        /// </summary>
        public const string battery_horiz_000 = "\uF8AE";
        public const string battery_horiz_050 = "\uF8AF";
        public const string battery_horiz_075 = "\uF8B0";
        public const string battery_low = "\uF155";
        public const string battery_plus = "\uF7E9";
        public const string battery_profile = "\uE206";
        public const string battery_saver = "\uEFDE";
        public const string battery_share = "\uF67E";
        public const string battery_status_good = "\uF67D";
        public const string battery_std = "\uE1A5";
        public const string battery_unknown = "\uE1A6";
        public const string battery_vert_005 = "\uF8B1";
        public const string battery_vert_020 = "\uF8B2";
        public const string battery_vert_050 = "\uF8B3";
        public const string battery_very_low = "\uF156";
        public const string beach_access = "\uEB3E";
        public const string bed = "\uEFDF";
        public const string bedroom_baby = "\uEFE0";
        public const string bedroom_child = "\uEFE1";
        public const string bedroom_parent = "\uEFE2";
        /// <summary>
        /// bedtime, clear_night and quiet_time all hold U+F159. bedtime_off shares U+EB76 with
        /// quiet_time_active, so an _off name on one side equals an _active name on the other;
        /// suffixes don't predict which names coincide.
        /// </summary>
        public const string bedtime = "\uF159";
        public const string bedtime_off = "\uEB76";
        public const string beenhere = "\uE52D";
        public const string bento = "\uF1F4";
        public const string bia = "\uF6EB";
        public const string bid_landscape = "\uE678";
        public const string bid_landscape_disabled = "\uEF81";
        public const string bigtop_updates = "\uE669";
        public const string bike_dock = "\uF47B";
        public const string bike_lane = "\uF47A";
        public const string bike_scooter = "\uEF45";
        public const string biotech = "\uEA3A";
        public const string blanket = "\uE828";
        public const string blender = "\uEFE3";
        public const string blind = "\uF8D6";
        public const string blinds = "\uE286";
        public const string blinds_closed = "\uEC1F";
        /// <summary>
        /// block, do_disturb, do_not_disturb_alt and not_interested all hold U+F08C. Each is a
        /// separate literal, so comparing them by reference or by value gives true for every
        /// pairing.
        /// </summary>
        public const string block = "\uF08C";
        public const string blood_pressure = "\uE097";
        public const string bloodtype = "\uEFE4";
        public const string bluetooth = "\uE1A7";
        /// <summary>
        /// bluetooth_audio and bluetooth_searching both hold U+E60F.
        /// </summary>
        public const string bluetooth_audio = "\uE60F";
        public const string bluetooth_connected = "\uE1A8";
        public const string bluetooth_disabled = "\uE1A9";
        public const string bluetooth_drive = "\uEFE5";
        public const string bluetooth_searching = "\uE60F";
        public const string blur_circular = "\uE3A2";
        public const string blur_linear = "\uE3A3";
        public const string blur_medium = "\uE84C";
        public const string blur_off = "\uE3A4";
        public const string blur_on = "\uE3A5";
        public const string blur_short = "\uE8CF";
        public const string boat_bus = "\uF36D";
        public const string boat_railway = "\uF36C";
        public const string body_fat = "\uE098";
        public const string body_system = "\uE099";
        public const string bolt = "\uEA0B";
        public const string bomb = "\uF568";
        /// <summary>
        /// book shares U+E86E with _class, the keyword-escaped field. A reverse lookup from this
        /// value may return either name depending on enumeration order.
        /// </summary>
        public const string book = "\uE86E";
        public const string book_2 = "\uF53E";
        public const string book_3 = "\uF53D";
        public const string book_4 = "\uF53C";
        public const string book_5 = "\uF53B";
        public const string book_6 = "\uF3DF";
        public const string book_online = "\uF217";
        public const string book_ribbon = "\uF3E7";
        /// <summary>
        /// bookmark, bookmark_border, turned_in and turned_in_not all hold U+E8E7. A name
        /// containing "not" is therefore the same character as the one without it.
        /// </summary>
        public const string bookmark = "\uE8E7";
        public const string bookmark_add = "\uE598";
        public const string bookmark_added = "\uE599";
        public const string bookmark_bag = "\uF410";
        public const string bookmark_border = "\uE8E7";
        public const string bookmark_check = "\uF457";
        public const string bookmark_flag = "\uF456";
        public const string bookmark_heart = "\uF455";
        public const string bookmark_manager = "\uF7B1";
        public const string bookmark_remove = "\uE59A";
        public const string bookmark_star = "\uF454";
        public const string bookmarks = "\uE98B";
        public const string books_movies_and_music = "\uEF82";
        public const string border_all = "\uE228";
        public const string border_bottom = "\uE229";
        public const string border_clear = "\uE22A";
        public const string border_color = "\uE22B";
        public const string border_horizontal = "\uE22C";
        public const string border_inner = "\uE22D";
        public const string border_left = "\uE22E";
        public const string border_outer = "\uE22F";
        public const string border_right = "\uE230";
        public const string border_style = "\uE231";
        public const string border_top = "\uE232";
        public const string border_vertical = "\uE233";
        public const string borg = "\uF40D";
        public const string bottom_app_bar = "\uE730";
        public const string bottom_drawer = "\uE72D";
        public const string bottom_navigation = "\uE98C";
        public const string bottom_panel_close = "\uF72A";
        public const string bottom_panel_open = "\uF729";
        public const string bottom_right_click = "\uF684";
        public const string bottom_sheets = "\uE98D";
        public const string box = "\uF5A4";
        public const string box_add = "\uF5A5";
        public const string box_edit = "\uF5A6";
        public const string boy = "\uEB67";
        public const string brand_awareness = "\uE98E";
        public const string brand_family = "\uF4F1";
        public const string branding_watermark = "\uE06B";
        public const string breakfast_dining = "\uEA54";
        public const string breaking_news = "\uEA08";
        public const string breaking_news_alt_1 = "\uF0BA";
        public const string breastfeeding = "\uF856";
        public const string brick = "\uF388";
        /// <summary>
        /// brightness_1 equals lens (U+E3FA) and brightness_2 equals mode_night (U+F036). Only
        /// brightness_3 to brightness_7 form a run, from U+E3A8 to U+E3AC, so the numbered names
        /// can't be indexed from one base.
        /// </summary>
        public const string brightness_1 = "\uE3FA";
        public const string brightness_2 = "\uF036";
        public const string brightness_3 = "\uE3A8";
        public const string brightness_4 = "\uE3A9";
        public const string brightness_5 = "\uE3AA";
        public const string brightness_6 = "\uE3AB";
        public const string brightness_7 = "\uE3AC";
        public const string brightness_alert = "\uF5CF";
        public const string brightness_auto = "\uE1AB";
        public const string brightness_empty = "\uF7E8";
        public const string brightness_high = "\uE1AC";
        public const string brightness_low = "\uE1AD";
        public const string brightness_medium = "\uE1AE";
        public const string bring_your_own_ip = "\uE016";
        public const string broadcast_on_home = "\uF8F8";
        public const string broadcast_on_personal = "\uF8F9";
        public const string broken_image = "\uE3AD";
        public const string browse = "\uEB13";
        public const string browse_activity = "\uF8A5";
        public const string browse_gallery = "\uEBD1";
        public const string browser_not_supported = "\uEF47";
        public const string browser_updated = "\uE7CF";
        public const string brunch_dining = "\uEA73";
        public const string brush = "\uE3AE";
        public const string bubble = "\uEF83";
        public const string bubble_chart = "\uE6DD";
        public const string bubbles = "\uF64E";
        public const string bug_report = "\uE868";
        /// <summary>
        /// build and tools_wrench share U+F8CD.
        /// </summary>
        public const string build = "\uF8CD";
        public const string build_circle = "\uEF48";
        public const string bungalow = "\uE591";
        public const string burst_mode = "\uE43C";
        public const string bus_alert = "\uE98F";
        public const string bus_railway = "\uF36B";
        /// <summary>
        /// business and domain both hold U+E7EE.
        /// </summary>
        public const string business = "\uE7EE";
        public const string business_center = "\uEB3F";
        public const string business_chip = "\uF84C";
        public const string business_messages = "\uEF84";
        public const string buttons_alt = "\uE72F";
        public const string cabin = "\uE589";
        public const string cable = "\uEFE6";
        public const string cable_car = "\uF479";
        public const string cached = "\uE86A";
        public const string cadence = "\uF4B4";
        public const string cake = "\uE7E9";
        public const string cake_add = "\uF85B";
        public const string calculate = "\uEA5F";
        public const string calendar_add_on = "\uEF85";
        public const string calendar_apps_script = "\uF0BB";
        public const string calendar_clock = "\uF540";
        public const string calendar_month = "\uEBCC";
        public const string calendar_today = "\uE935";
        public const string calendar_view_day = "\uE936";
        public const string calendar_view_month = "\uEFE7";
        public const string calendar_view_week = "\uEFE8";
        /// <summary>
        /// call, local_phone, phone and phone_alt all hold U+F0D4, and call_end and call_end_alt
        /// share U+F0BC. An _alt suffix is an alias in both these cases, unlike arrow_left_alt,
        /// whose U+EF7D differs from arrow_left.
        /// </summary>
        public const string call = "\uF0D4";
        public const string call_end = "\uF0BC";
        public const string call_end_alt = "\uF0BC";
        public const string call_log = "\uE08E";
        public const string call_made = "\uE0B2";
        public const string call_merge = "\uE0B3";
        public const string call_missed = "\uE0B4";
        public const string call_missed_outgoing = "\uE0E4";
        public const string call_quality = "\uF652";
        public const string call_received = "\uE0B5";
        public const string call_split = "\uE0B6";
        public const string call_to_action = "\uE06C";
        public const string camera = "\uE3AF";
        /// <summary>
        /// camera_alt equals photo_camera (U+E412), while plain camera is the separate U+E3AF.
        /// </summary>
        public const string camera_alt = "\uE412";
        public const string camera_enhance = "\uE8FC";
        public const string camera_front = "\uE3B1";
        public const string camera_indoor = "\uEFE9";
        public const string camera_outdoor = "\uEFEA";
        public const string camera_rear = "\uE3B2";
        public const string camera_roll = "\uE3B3";
        public const string camera_video = "\uF7A6";
        public const string cameraswitch = "\uEFEB";
        public const string campaign = "\uEF49";
        public const string camping = "\uF8A2";
        /// <summary>
        /// cancel and highlight_off share U+E888.
        /// </summary>
        public const string cancel = "\uE888";
        public const string cancel_presentation = "\uE0E9";
        public const string cancel_schedule_send = "\uEA39";
        public const string candle = "\uF588";
        public const string candlestick_chart = "\uEAD4";
        public const string cannabis = "\uF2F3";
        public const string captive_portal = "\uF728";
        public const string capture = "\uF727";
        public const string car_crash = "\uEBF2";
        /// <summary>
        /// The car_defrost and car_fan entries count down by one code point per line, from
        /// car_defrost_left at U+F344 to car_fan_recirculate at U+F338. car_gear, car_lock and
        /// car_mirror_heat continue the descent to U+F335. A name inserted here in alphabetical
        /// order won't fit that pattern, so neighbours must never be computed.
        /// </summary>
        public const string car_defrost_left = "\uF344";
        public const string car_defrost_low_left = "\uF343";
        public const string car_defrost_low_right = "\uF342";
        public const string car_defrost_mid_low_left = "\uF341";
        public const string car_defrost_mid_right = "\uF340";
        public const string car_defrost_right = "\uF33F";
        public const string car_fan_low_left = "\uF33E";
        public const string car_fan_low_mid_left = "\uF33D";
        public const string car_fan_low_right = "\uF33C";
        public const string car_fan_mid_left = "\uF33B";
        public const string car_fan_mid_low_right = "\uF33A";
        public const string car_fan_mid_right = "\uF339";
        public const string car_fan_recirculate = "\uF338";
        public const string car_gear = "\uF337";
        public const string car_lock = "\uF336";
        public const string car_mirror_heat = "\uF335";
        public const string car_rental = "\uEA55";
        public const string car_repair = "\uEA56";
        public const string car_tag = "\uF4E3";
        public const string card_giftcard = "\uE8F6";
        public const string card_membership = "\uE8F7";
        public const string card_travel = "\uE8F8";
        public const string cardio_load = "\uF4B9";
        public const string cardiology = "\uE09C";
        public const string cards = "\uE991";
        public const string cards_star = "\uF375";
        public const string carpenter = "\uF1F8";
        public const string carry_on_bag = "\uEB08";
        public const string carry_on_bag_checked = "\uEB0B";
        public const string carry_on_bag_inactive = "\uEB0A";
        public const string carry_on_bag_question = "\uEB09";
        public const string cases = "\uE992";
        public const string casino = "\uEB40";
        public const string cast = "\uE307";
        public const string cast_connected = "\uE308";
        public const string cast_for_education = "\uEFEC";
        public const string cast_pause = "\uF5F0";
        public const string cast_warning = "\uF5EF";
        public const string castle = "\uEAB1";
        public const string category = "\uE574";
        public const string category_search = "\uF437";
        public const string celebration = "\uEA65";
        public const string cell_merge = "\uF82E";
        public const string cell_tower = "\uEBBA";
        public const string cell_wifi = "\uE0EC";
        public const string center_focus_strong = "\uE3B4";
        public const string center_focus_weak = "\uE3B5";
        public const string chair = "\uEFED";
        public const string chair_alt = "\uEFEE";
        public const string chalet = "\uE585";
        public const string change_circle = "\uE2E7";
        public const string change_history = "\uE86B";
        public const string charger = "\uE2AE";
        public const string charging_station = "\uF19D";
        public const string chart_data = "\uE473";
        /// <summary>
        /// chat and message share U+E0C9, and chat_bubble and chat_bubble_outline share U+E0CB.
        /// U+E0CA lies between them, but no field in this family holds it.
        /// </summary>
        public const string chat = "\uE0C9";
        public const string chat_add_on = "\uF0F3";
        public const string chat_apps_script = "\uF0BD";
        public const string chat_bubble = "\uE0CB";
        public const string chat_bubble_outline = "\uE0CB";
        public const string chat_error = "\uF7AC";
        public const string chat_info = "\uF52B";
        public const string chat_paste_go = "\uF6BD";
        public const string chat_paste_go_2 = "\uF3CB";
        /// <summary>
        /// check_box is U+E834 and check_box_outline_blank is U+E835. Unlike the _outline aliases
        /// elsewhere, this pair is two distinct characters.
        /// </summary>
        public const string check = "\uE5CA";
        public const string check_box = "\uE834";
        public const string check_box_outline_blank = "\uE835";
        /// <summary>
        /// check_circle, check_circle_filled and check_circle_outline all hold U+F0BE. Filled and
        /// outline names therefore give identical strings.
        /// </summary>
        public const string check_circle = "\uF0BE";
        public const string check_circle_filled = "\uF0BE";
        public const string check_circle_outline = "\uF0BE";
        public const string check_in_out = "\uF6F6";
        public const string check_indeterminate_small = "\uF88A";
        public const string check_small = "\uF88B";
        public const string checkbook = "\uE70D";
        public const string checked_bag = "\uEB0C";
        public const string checked_bag_question = "\uEB0D";
        public const string checklist = "\uE6B1";
        public const string checklist_rtl = "\uE6B3";
        public const string checkroom = "\uF19E";
        public const string cheer = "\uF6A8";
        public const string chef_hat = "\uF357";
        public const string chess = "\uF5E7";
        public const string chess_pawn = "\uF3B6";
        public const string chevron_backward = "\uF46B";
        public const string chevron_forward = "\uF46A";
        /// <summary>
        /// chevron_left equals navigate_before (U+E5CB) and chevron_right equals navigate_next
        /// (U+E5CC). chevron_backward and chevron_forward are the separate U+F46B and U+F46A, with
        /// the backward one holding the higher value.
        /// </summary>
        public const string chevron_left = "\uE5CB";
        public const string chevron_right = "\uE5CC";
        public const string child_care = "\uEB41";
        public const string child_friendly = "\uEB42";
        public const string chip_extraction = "\uF821";
        public const string chips = "\uE993";
        public const string chrome_reader_mode = "\uE86D";
        public const string chromecast_2 = "\uF17B";
        public const string chromecast_device = "\uE83C";
        public const string chronic = "\uEBB2";
        public const string church = "\uEAAE";
        public const string cinematic_blur = "\uF853";
        public const string circle = "\uEF4A";
        public const string circle_notifications = "\uE994";
        public const string circles = "\uE7EA";
        public const string circles_ext = "\uE7EC";
        public const string clarify = "\uF0BF";
        /// <summary>
        /// class is a reserved C# keyword, so the field is _class; the same escape produces _event,
        /// _explicit, _lock, _public, _switch and _try further down. Reflection reports the name
        /// with the underscore, so a lookup from the plain word class has to add it. The value
        /// U+E86E equals book.
        /// </summary>
        public const string _class = "\uE86E";
        public const string clean_hands = "\uF21F";
        public const string cleaning = "\uE995";
        public const string cleaning_bucket = "\uF8B4";
        public const string cleaning_services = "\uF0FF";
        /// <summary>
        /// clear and close both hold U+E5CD, while close_small is the separate U+F508.
        /// </summary>
        public const string clear = "\uE5CD";
        public const string clear_all = "\uE0B8";
        public const string clear_day = "\uF157";
        public const string clear_night = "\uF159";
        public const string climate_mini_split = "\uF8B5";
        public const string clinical_notes = "\uE09E";
        public const string clock_arrow_down = "\uF382";
        public const string clock_arrow_up = "\uF381";
        /// <summary>
        /// The clock_loader percentages fall by one code point as the number rises, from 10 at
        /// U+F726 to 90 at U+F721. The steps in the names (10, 20, 40, 60, 80, 90) are uneven, but
        /// the codes stay contiguous.
        /// </summary>
        public const string clock_loader_10 = "\uF726";
        public const string clock_loader_20 = "\uF725";
        public const string clock_loader_40 = "\uF724";
        public const string clock_loader_60 = "\uF723";
        public const string clock_loader_80 = "\uF722";
        public const string clock_loader_90 = "\uF721";
        public const string close = "\uE5CD";
        public const string close_fullscreen = "\uF1CF";
        public const string close_small = "\uF508";
        /// <summary>
        /// closed_caption and closed_caption_off are the same U+E996, while closed_caption_disabled
        /// is the separate U+F1DC. A name with _off is therefore no guarantee of a distinct
        /// character.
        /// </summary>
        public const string closed_caption = "\uE996";
        public const string closed_caption_add = "\uF4AE";
        public const string closed_caption_disabled = "\uF1DC";
        public const string closed_caption_off = "\uE996";
        /// <summary>
        /// cloud, cloud_queue, cloudy, cloudy_filled and wb_cloudy all hold U+F15C.
        /// </summary>
        public const string cloud = "\uF15C";
        public const string cloud_alert = "\uF3CC";
        public const string cloud_circle = "\uE2BE";
        public const string cloud_done = "\uE2BF";
        public const string cloud_download = "\uE2C0";
        public const string cloud_lock = "\uF386";
        public const string cloud_off = "\uE2C1";
        public const string cloud_queue = "\uF15C";
        public const string cloud_sync = "\uEB5A";
        public const string cloud_upload = "\uE2C3";
        public const string cloudy = "\uF15C";
        public const string cloudy_filled = "\uF15C";
        public const string cloudy_snowing = "\uE810";
        public const string co2 = "\uE7B0";
        public const string co_present = "\uEAF0";
        public const string code = "\uE86F";
        public const string code_blocks = "\uF84D";
        public const string code_off = "\uE4F3";
        public const string coffee = "\uEFEF";
        public const string coffee_maker = "\uEFF0";
        public const string cognition = "\uE09F";
        public const string cognition_2 = "\uF3B5";
        public const string collapse_all = "\uE944";
        public const string collapse_content = "\uF507";
        public const string collections = "\uE3D3";
        public const string collections_bookmark = "\uE431";
        /// <summary>
        /// color_lens and palette share U+E40A.
        /// </summary>
        public const string color_lens = "\uE40A";
        public const string colorize = "\uE3B8";
        public const string colors = "\uE997";
        public const string combine_columns = "\uF420";
        public const string comedy_mask = "\uF4D6";
        public const string comic_bubble = "\uF5DD";
        /// <summary>
        /// comment and insert_comment both hold U+E24C.
        /// </summary>
        public const string comment = "\uE24C";
        public const string comment_bank = "\uEA4E";
        public const string comments_disabled = "\uE7A2";
        public const string commit = "\uEAF5";
        public const string communication = "\uE27C";
        /// <summary>
        /// communities and communities_filled share U+EB16.
        /// </summary>
        public const string communities = "\uEB16";
        public const string communities_filled = "\uEB16";
        public const string commute = "\uE940";
        public const string compare = "\uE3B9";
        public const string compare_arrows = "\uE915";
        public const string compass_calibration = "\uE57C";
        public const string component_exchange = "\uF1E7";
        public const string compost = "\uE761";
        public const string compress = "\uE94D";
        /// <summary>
        /// computer and laptop share U+E31E, while laptop_chromebook, laptop_mac and laptop_windows
        /// run on from U+E31F to U+E321.
        /// </summary>
        public const string computer = "\uE31E";
        public const string computer_arrow_up = "\uF2F7";
        public const string computer_cancel = "\uF2F6";
        public const string concierge = "\uF561";
        public const string conditions = "\uE0A0";
        public const string confirmation_number = "\uE638";
        public const string congenital = "\uE0A1";
        public const string connect_without_contact = "\uF223";
        public const string connected_tv = "\uE998";
        public const string connecting_airports = "\uE7C9";
        public const string construction = "\uEA3C";
        public const string contact_emergency = "\uF8D1";
        public const string contact_mail = "\uE0D0";
        public const string contact_page = "\uF22E";
        /// <summary>
        /// contact_phone and contact_phone_filled both hold U+F0C0.
        /// </summary>
        public const string contact_phone = "\uF0C0";
        public const string contact_phone_filled = "\uF0C0";
        public const string contact_support = "\uE94C";
        public const string contactless = "\uEA71";
        public const string contactless_off = "\uF858";
        public const string contacts = "\uE0BA";
        public const string contacts_product = "\uE999";
        public const string content_copy = "\uE14D";
        public const string content_cut = "\uE14E";
        public const string content_paste = "\uE14F";
        public const string content_paste_go = "\uEA8E";
        public const string content_paste_off = "\uE4F8";
        public const string content_paste_search = "\uEA9B";
        public const string contextual_token = "\uF486";
        public const string contextual_token_add = "\uF485";
        public const string contract = "\uF5A0";
        public const string contract_delete = "\uF5A2";
        public const string contract_edit = "\uF5A1";
        public const string contrast = "\uEB37";
        public const string contrast_circle = "\uF49F";
        public const string contrast_rtl_off = "\uEC72";
        public const string contrast_square = "\uF4A0";
        public const string control_camera = "\uE074";
        public const string control_point = "\uE3BA";
        public const string control_point_duplicate = "\uE3BB";
        public const string controller_gen = "\uE83D";
        public const string conversion_path = "\uF0C1";
        public const string conversion_path_off = "\uF7B4";
        public const string convert_to_text = "\uF41F";
        public const string conveyor_belt = "\uF867";
        public const string cookie = "\uEAAC";
        public const string cookie_off = "\uF79A";
        public const string cooking = "\uE2B6";
        public const string cool_to_dry = "\uE276";
        public const string copy_all = "\uE2EC";
        public const string copyright = "\uE90C";
        public const string coronavirus = "\uF221";
        public const string corporate_fare = "\uF1D0";
        public const string cottage = "\uE587";
        /// <summary>
        /// counter_0 is U+F785 and each next digit is one lower, ending with counter_9 at U+F77C.
        /// Within these ten lines counter_n equals 0xF785 minus n; for example, 0xF785 - 7 = 0xF77E
        /// for counter_7. That rule belongs to this run only, not to the table.
        /// </summary>
        public const string counter_0 = "\uF785";
        public const string counter_1 = "\uF784";
        public const string counter_2 = "\uF783";
        public const string counter_3 = "\uF782";
        public const string counter_4 = "\uF781";
        public const string counter_5 = "\uF780";
        public const string counter_6 = "\uF77F";
        public const string counter_7 = "\uF77E";
        public const string counter_8 = "\uF77D";
        public const string counter_9 = "\uF77C";
        public const string countertops = "\uF1F7";
        /// <summary>
        /// create, edit, mode, mode_edit and mode_edit_outline all hold U+F097. Five names for one
        /// symbol is the widest sharing on these lines; switching a screen between them changes
        /// nothing that is drawn.
        /// </summary>
        public const string create = "\uF097";
        public const string create_new_folder = "\uE2CC";
        public const string credit_card = "\uE8A1";
        public const string credit_card_clock = "\uF438";
        public const string credit_card_gear = "\uF52D";
        public const string credit_card_heart = "\uF52C";
        public const string credit_card_off = "\uE4F4";
        public const string credit_score = "\uEFF1";
        public const string crib = "\uE588";
        public const string crisis_alert = "\uEBE9";
        public const string crop = "\uE3BE";
        /// <summary>
        /// The crop ratios sort as strings (16_9, 3_2, then bare crop, 5_4, 7_5, 9_16) and their
        /// values mostly follow the listing, from U+E3BC to U+E3C0. crop_9_16 jumps to U+F549, so a
        /// portrait ratio isn't the landscape value plus a fixed offset.
        /// </summary>
        public const string crop_16_9 = "\uE3BC";
        public const string crop_3_2 = "\uE3BD";
        public const string crop_5_4 = "\uE3BF";
        public const string crop_7_5 = "\uE3C0";
        public const string crop_9_16 = "\uF549";
        /// <summary>
        /// crop_din and crop_square both hold U+E3C6.
        /// </summary>
        public const string crop_din = "\uE3C6";
        public const string crop_free = "\uE3C2";
        public const string crop_landscape = "\uE3C3";
        public const string crop_original = "\uE3F4";
        public const string crop_portrait = "\uE3C5";
        public const string crop_rotate = "\uE437";
        public const string crop_square = "\uE3C6";
        public const string crossword = "\uF5E5";
        public const string crowdsource = "\uEB18";
        public const string crown = "\uECB3";
        public const string cruelty_free = "\uE799";
        public const string css = "\uEB93";
        public const string csv = "\uE6CF";
        public const string currency_bitcoin = "\uEBC5";
        public const string currency_exchange = "\uEB70";
        public const string currency_franc = "\uEAFA";
        public const string currency_lira = "\uEAEF";
        public const string currency_pound = "\uEAF1";
        public const string currency_ruble = "\uEAEC";
        public const string currency_rupee = "\uEAF7";
        public const string currency_rupee_circle = "\uF460";
        public const string currency_yen = "\uEAFB";
        public const string currency_yuan = "\uEAF9";
        public const string curtains = "\uEC1E";
        public const string curtains_closed = "\uEC1D";
        public const string custom_typography = "\uE732";
        public const string cut = "\uF08B";
        public const string cycle = "\uF854";
        public const string cyclone = "\uEBD5";
        public const string dangerous = "\uE99A";
        public const string dark_mode = "\uE51C";
        public const string dashboard = "\uE871";
        public const string dashboard_2 = "\uF3EA";
        public const string dashboard_customize = "\uE99B";
        public const string data_alert = "\uF7F6";
        public const string data_array = "\uEAD1";
        public const string data_check = "\uF7F2";
        public const string data_exploration = "\uE76F";
        public const string data_info_alert = "\uF7F5";
        public const string data_loss_prevention = "\uE2DC";
        public const string data_object = "\uEAD3";
        /// <summary>
        /// data_saver_off equals data_usage (U+EFF2), and data_saver_on is U+EFF3. The off/on pair
        /// is adjacent, but its off half is also reachable under a name without off.
        /// </summary>
        public const string data_saver_off = "\uEFF2";
        public const string data_saver_on = "\uEFF3";
        public const string data_table = "\uE99C";
        public const string data_thresholding = "\uEB9F";
        public const string data_usage = "\uEFF2";
        public const string database = "\uF20E";
        public const string database_off = "\uF414";
        public const string database_search = "\uF38E";
        public const string database_upload = "\uF3DC";
        public const string dataset = "\uF8EE";
        public const string dataset_linked = "\uF8EF";
        public const string date_range = "\uE916";
        public const string deblur = "\uEB77";
        public const string deceased = "\uE0A5";
        public const string decimal_decrease = "\uF82D";
        public const string decimal_increase = "\uF82C";
        public const string deck = "\uEA42";
        public const string dehaze = "\uE3C7";
        /// <summary>
        /// delete and delete_outline share U+E92E, while delete_forever is U+E92B.
        /// </summary>
        public const string delete = "\uE92E";
        public const string delete_forever = "\uE92B";
        public const string delete_history = "\uF518";
        public const string delete_outline = "\uE92E";
        public const string delete_sweep = "\uE16C";
        public const string delivery_dining = "\uEB28";
        public const string delivery_truck_bolt = "\uF3A2";
        public const string delivery_truck_speed = "\uF3A1";
        public const string demography = "\uE489";
        public const string density_large = "\uEBA9";
        public const string density_medium = "\uEB9E";
        public const string density_small = "\uEBA8";
        public const string dentistry = "\uE0A6";
        public const string departure_board = "\uE576";
        public const string deployed_code = "\uF720";
        public const string deployed_code_account = "\uF51B";
        public const string deployed_code_alert = "\uF5F2";
        public const string deployed_code_history = "\uF5F3";
        public const string deployed_code_update = "\uF5F4";
        public const string dermatology = "\uE0A7";
        public const string description = "\uE873";
        public const string deselect = "\uEBB6";
        public const string design_services = "\uF10A";
        public const string desk = "\uF8F4";
        public const string deskphone = "\uF7FA";
        public const string desktop_access_disabled = "\uE99D";
        public const string desktop_cloud = "\uF3DB";
        public const string desktop_cloud_stack = "\uF3BE";
        public const string desktop_landscape = "\uF45E";
        public const string desktop_landscape_add = "\uF439";
        public const string desktop_mac = "\uE30B";
        public const string desktop_portrait = "\uF45D";
        public const string desktop_windows = "\uE30C";
        public const string destruction = "\uF585";
        public const string details = "\uE3C8";
        public const string detection_and_zone = "\uE29F";
        public const string detector = "\uE282";
        public const string detector_alarm = "\uE1F7";
        public const string detector_battery = "\uE204";
        public const string detector_co = "\uE2AF";
        public const string detector_offline = "\uE223";
        public const string detector_smoke = "\uE285";
        public const string detector_status = "\uE1E8";
        public const string developer_board = "\uE30D";
        public const string developer_board_off = "\uE4FF";
        public const string developer_guide = "\uE99E";
        public const string developer_mode = "\uE1B0";
        public const string developer_mode_tv = "\uE874";
        public const string device_band = "\uF2F5";
        public const string device_hub = "\uE335";
        /// <summary>
        /// device_reset, history and restore all hold U+E8B3.
        /// </summary>
        public const string device_reset = "\uE8B3";
        public const string device_thermostat = "\uE1FF";
        public const string device_unknown = "\uE339";
        /// <summary>
        /// devices and phonelink share U+E326.
        /// </summary>
        public const string devices = "\uE326";
        public const string devices_fold = "\uEBDE";
        public const string devices_fold_2 = "\uF406";
        public const string devices_off = "\uF7A5";
        public const string devices_other = "\uE337";
        public const string devices_wearables = "\uF6AB";
        public const string dew_point = "\uF879";
        public const string diagnosis = "\uE0A8";
        public const string diagonal_line = "\uF41E";
        public const string dialer_sip = "\uE0BB";
        public const string dialogs = "\uE99F";
        public const string dialpad = "\uE0BC";
        public const string diamond = "\uEAD5";
        public const string dictionary = "\uF539";
        public const string difference = "\uEB7D";
        public const string digital_out_of_home = "\uF1DE";
        public const string digital_wellbeing = "\uEF86";
        public const string dining = "\uEFF4";
        public const string dinner_dining = "\uEA57";
        public const string directions = "\uE52E";
        public const string directions_alt = "\uF880";
        public const string directions_alt_off = "\uF881";
        public const string directions_bike = "\uE52F";
        /// <summary>
        /// directions_boat and directions_boat_filled share U+EFF5; each _filled name in this
        /// family equals its base.
        /// </summary>
        public const string directions_boat = "\uEFF5";
        public const string directions_boat_filled = "\uEFF5";
        public const string directions_bus = "\uEFF6";
        public const string directions_bus_filled = "\uEFF6";
        /// <summary>
        /// directions_car, directions_car_filled, drive_eta and time_to_leave all hold U+EFF7.
        /// </summary>
        public const string directions_car = "\uEFF7";
        public const string directions_car_filled = "\uEFF7";
        public const string directions_off = "\uF10F";
        public const string directions_railway = "\uEFF8";
        /// <summary>
        /// directions_railway_2 is U+F462, a different symbol from directions_railway and
        /// directions_railway_filled, which both hold U+EFF8.
        /// </summary>
        public const string directions_railway_2 = "\uF462";
        public const string directions_railway_filled = "\uEFF8";
        public const string directions_run = "\uE566";
        /// <summary>
        /// directions_subway, directions_subway_filled, directions_transit and
        /// directions_transit_filled all hold U+EFFA. The bare subway field, U+E56F, is a different
        /// character.
        /// </summary>
        public const string directions_subway = "\uEFFA";
        public const string directions_subway_filled = "\uEFFA";
        public const string directions_transit = "\uEFFA";
        public const string directions_transit_filled = "\uEFFA";
        public const string directions_walk = "\uE536";
        public const string directory_sync = "\uE394";
        public const string dirty_lens = "\uEF4B";
        public const string disabled_by_default = "\uF230";
        public const string disabled_visible = "\uE76E";
        public const string disc_full = "\uE610";
        public const string discover_tune = "\uE018";
        public const string dishwasher = "\uE9A0";
        public const string dishwasher_gen = "\uE832";
        public const string display_external_input = "\uF7E7";
        public const string display_settings = "\uEB97";
        public const string distance = "\uF6EA";
        public const string diversity_1 = "\uF8D7";
        public const string diversity_2 = "\uF8D8";
        public const string diversity_3 = "\uF8D9";
        public const string diversity_4 = "\uF857";
        public const string dns = "\uE875";
        /// <summary>
        /// do_disturb is U+F08C, the same as do_not_disturb_alt, while do_disturb_alt is U+F08D,
        /// the same as do_not_disturb. The _alt suffix swaps between the two spellings, but _off
        /// (U+F08E) and _on (U+F08F) match across both. A mapping that converts one spelling into
        /// the other by keeping _alt would swap the two glyphs.
        /// </summary>
        public const string do_disturb = "\uF08C";
        public const string do_disturb_alt = "\uF08D";
        public const string do_disturb_off = "\uF08E";
        /// <summary>
        /// do_disturb_on, do_not_disturb_on, remove_circle and remove_circle_outline all hold
        /// U+F08F.
        /// </summary>
        public const string do_disturb_on = "\uF08F";
        public const string do_not_disturb = "\uF08D";
        public const string do_not_disturb_alt = "\uF08C";
        public const string do_not_disturb_off = "\uF08E";
        public const string do_not_disturb_on = "\uF08F";
        /// <summary>
        /// do_not_disturb_on_total_silence is the separate U+EFFB. A longer name built on an
        /// aliased prefix doesn't inherit that prefix's value.
        /// </summary>
        public const string do_not_disturb_on_total_silence = "\uEFFB";
        public const string do_not_step = "\uF19F";
        public const string do_not_touch = "\uF1B0";
        public const string dock = "\uE30E";
        public const string dock_to_bottom = "\uF7E6";
        public const string dock_to_left = "\uF7E5";
        public const string dock_to_right = "\uF7E4";
        public const string docs = "\uEA7D";
        public const string docs_add_on = "\uF0C2";
        public const string docs_apps_script = "\uF0C3";
        public const string document_scanner = "\uE5FA";
        public const string document_search = "\uF385";
        public const string domain = "\uE7EE";
        public const string domain_add = "\uEB62";
        public const string domain_disabled = "\uE0EF";
        public const string domain_verification = "\uEF4C";
        public const string domain_verification_off = "\uF7B0";
        public const string domino_mask = "\uF5E4";
        public const string done = "\uE876";
        public const string done_all = "\uE877";
        public const string done_outline = "\uE92F";
        public const string donut_large = "\uE917";
        public const string donut_small = "\uE918";
        public const string door_back = "\uEFFC";
        public const string door_front = "\uEFFD";
        public const string door_open = "\uE77C";
        public const string door_sensor = "\uE28A";
        public const string door_sliding = "\uEFFE";
        public const string doorbell = "\uEFFF";
        public const string doorbell_3p = "\uE1E7";
        public const string doorbell_chime = "\uE1F3";
        public const string double_arrow = "\uEA50";
        public const string downhill_skiing = "\uE509";
        /// <summary>
        /// download, file_download, get_app and save_alt all hold U+F090, while download_2 is the
        /// separate U+F523.
        /// </summary>
        public const string download = "\uF090";
        public const string download_2 = "\uF523";
        /// <summary>
        /// download_done and file_download_done share U+F091, one above the download group.
        /// </summary>
        public const string download_done = "\uF091";
        public const string download_for_offline = "\uF000";
        public const string downloading = "\uF001";
        /// <summary>
        /// draft, insert_drive_file and note all hold U+E66D.
        /// </summary>
        public const string draft = "\uE66D";
        public const string draft_orders = "\uE7B3";
        public const string drafts = "\uE151";
        public const string drag_click = "\uF71F";
        public const string drag_handle = "\uE25D";
        public const string drag_indicator = "\uE945";
        public const string drag_pan = "\uF71E";
        public const string draw = "\uE746";
        public const string draw_abstract = "\uF7F8";
        public const string draw_collage = "\uF7F7";
        public const string drawing_recognition = "\uEB00";
        public const string dresser = "\uE210";
        public const string drive_eta = "\uEFF7";
        public const string drive_export = "\uF41D";
        /// <summary>
        /// drive_file_move, drive_file_move_outline and drive_file_move_rtl all hold U+E9A1. An
        /// _rtl name here is the same character, unlike checklist_rtl, whose U+E6B3 differs from
        /// checklist.
        /// </summary>
        public const string drive_file_move = "\uE9A1";
        public const string drive_file_move_outline = "\uE9A1";
        public const string drive_file_move_rtl = "\uE9A1";
        public const string drive_file_rename_outline = "\uE9A2";
        public const string drive_folder_upload = "\uE9A3";
        /// <summary>
        /// drive_fusiontable shares U+E678 with bid_landscape.
        /// </summary>
        public const string drive_fusiontable = "\uE678";
        public const string dropdown = "\uE9A4";
        public const string dropper_eye = "\uF351";
        public const string dry = "\uF1B3";
        public const string dry_cleaning = "\uEA58";
        public const string dual_screen = "\uF6CF";
        public const string duo = "\uE9A5";
        public const string dvr = "\uE1B2";
        public const string dynamic_feed = "\uEA14";
        public const string dynamic_form = "\uF1BF";
        public const string e911_avatar = "\uF11A";
        public const string e911_emergency = "\uF119";
        public const string e_mobiledata = "\uF002";
        public const string e_mobiledata_badge = "\uF7E3";
        public const string ear_sound = "\uF356";
        public const string earbud_case = "\uF327";
        public const string earbud_left = "\uF326";
        public const string earbud_right = "\uF325";
        public const string earbuds = "\uF003";
        public const string earbuds_2 = "\uF324";
        public const string earbuds_battery = "\uF004";
        public const string early_on = "\uE2BA";
        public const string earthquake = "\uF64F";
        public const string east = "\uF1DF";
        public const string ecg = "\uF80F";
        public const string ecg_heart = "\uF6E9";
        public const string eco = "\uEA35";
        public const string eda = "\uF6E8";
        public const string edgesensor_high = "\uF005";
        public const string edgesensor_low = "\uF006";
        /// <summary>
        /// edit is one of the five U+F097 names listed with create. Its suffixed forms such as
        /// edit_note and edit_off are all distinct characters.
        /// </summary>
        public const string edit = "\uF097";
        public const string edit_arrow_down = "\uF380";
        public const string edit_arrow_up = "\uF37F";
        public const string edit_attributes = "\uE578";
        public const string edit_audio = "\uF42D";
        public const string edit_calendar = "\uE742";
        public const string edit_document = "\uF88C";
        public const string edit_location = "\uE568";
        public const string edit_location_alt = "\uE1C5";
        public const string edit_note = "\uE745";
        public const string edit_notifications = "\uE525";
        public const string edit_off = "\uE950";
        public const string edit_road = "\uEF4D";
        public const string edit_square = "\uF88D";
        public const string editor_choice = "\uF528";
        public const string egg = "\uEACC";
        public const string egg_alt = "\uEAC8";
        public const string eject = "\uE8FB";
        public const string elderly = "\uF21A";
        public const string elderly_woman = "\uEB69";
        public const string electric_bike = "\uEB1B";
        public const string electric_bolt = "\uEC1C";
        public const string electric_car = "\uEB1C";
        public const string electric_meter = "\uEC1B";
        public const string electric_moped = "\uEB1D";
        public const string electric_rickshaw = "\uEB1E";
        public const string electric_scooter = "\uEB1F";
        public const string electrical_services = "\uF102";
        public const string elevation = "\uF6E7";
        public const string elevator = "\uF1A0";
        /// <summary>
        /// email, mail, mail_outline and markunread all hold U+E159.
        /// </summary>
        public const string email = "\uE159";
        public const string emergency = "\uE1EB";
        public const string emergency_heat = "\uF15D";
        public const string emergency_heat_2 = "\uF4E5";
        public const string emergency_home = "\uE82A";
        public const string emergency_recording = "\uEBF4";
        public const string emergency_share = "\uEBF6";
        public const string emergency_share_off = "\uF59E";
        /// <summary>
        /// emoji_emotions, insert_emoticon, mood and tag_faces all hold U+EA22.
        /// </summary>
        public const string emoji_emotions = "\uEA22";
        /// <summary>
        /// emoji_events and trophy share U+EA23, one above the emotions group.
        /// </summary>
        public const string emoji_events = "\uEA23";
        public const string emoji_flags = "\uF0C6";
        public const string emoji_food_beverage = "\uEA1B";
        public const string emoji_language = "\uF4CD";
        public const string emoji_nature = "\uEA1C";
        public const string emoji_objects = "\uEA24";
        public const string emoji_people = "\uEA1D";
        public const string emoji_symbols = "\uEA1E";
        public const string emoji_transportation = "\uEA1F";
        public const string emoticon = "\uE5F3";
        public const string empty_dashboard = "\uF844";
        public const string enable = "\uF188";
        public const string encrypted = "\uE593";
        public const string encrypted_add = "\uF429";
        public const string encrypted_add_circle = "\uF42A";
        public const string encrypted_minus_circle = "\uF428";
        public const string encrypted_off = "\uF427";
        public const string endocrinology = "\uE0A9";
        public const string energy = "\uE9A6";
        public const string energy_program_saving = "\uF15F";
        public const string energy_program_time_used = "\uF161";
        public const string energy_savings_leaf = "\uEC1A";
        public const string engineering = "\uEA3D";
        public const string enhanced_encryption = "\uE63F";
        public const string ent = "\uE0AA";
        public const string enterprise = "\uE70E";
        public const string enterprise_off = "\uEB4D";
        public const string equal = "\uF77B";
        public const string equalizer = "\uE01D";
        public const string eraser_size_1 = "\uF3FC";
        public const string eraser_size_2 = "\uF3FB";
        public const string eraser_size_3 = "\uF3FA";
        public const string eraser_size_4 = "\uF3F9";
        public const string eraser_size_5 = "\uF3F8";
        /// <summary>
        /// error, error_circle_rounded and error_outline all hold U+F8B6.
        /// </summary>
        public const string error = "\uF8B6";
        public const string error_circle_rounded = "\uF8B6";
        public const string error_med = "\uE49B";
        public const string error_outline = "\uF8B6";
        public const string escalator = "\uF1A1";
        public const string escalator_warning = "\uF1AC";
        public const string euro = "\uEA15";
        public const string euro_symbol = "\uE926";
        /// <summary>
        /// ev_charger and ev_station both hold U+E56D.
        /// </summary>
        public const string ev_charger = "\uE56D";
        public const string ev_mobiledata_badge = "\uF7E2";
        public const string ev_shadow = "\uEF8F";
        public const string ev_shadow_add = "\uF580";
        public const string ev_shadow_minus = "\uF57F";
        public const string ev_station = "\uE56D";
        /// <summary>
        /// event is a C# keyword, so the field is _event. Its value U+E878 equals
        /// insert_invitation.
        /// </summary>
        public const string _event = "\uE878";
        public const string event_available = "\uE614";
        public const string event_busy = "\uE615";
        public const string event_list = "\uF683";
        public const string event_note = "\uE616";
        public const string event_repeat = "\uEB7B";
        public const string event_seat = "\uE903";
        public const string event_upcoming = "\uF238";
        public const string exclamation = "\uF22F";
        public const string exercise = "\uF6E6";
        public const string exit_to_app = "\uE879";
        public const string expand = "\uE94F";
        public const string expand_all = "\uE946";
        public const string expand_circle_down = "\uE7CD";
        public const string expand_circle_right = "\uF591";
        public const string expand_circle_up = "\uF5D2";
        public const string expand_content = "\uF830";
        public const string expand_less = "\uE5CE";
        public const string expand_more = "\uE5CF";
        /// <summary>
        /// expansion_panels and expension_panels differ by one letter and hold the same U+EF90, so
        /// either spelling compiles to one character.
        /// </summary>
        public const string expansion_panels = "\uEF90";
        public const string expension_panels = "\uEF90";
        public const string experiment = "\uE686";
        /// <summary>
        /// explicit is a C# keyword, so the field carries the underscore; its value is U+E01E.
        /// </summary>
        public const string _explicit = "\uE01E";
        public const string explore = "\uE87A";
        public const string explore_nearby = "\uE538";
        public const string explore_off = "\uE9A8";
        public const string explosion = "\uF685";
        public const string export_notes = "\uE0AC";
        /// <summary>
        /// exposure and iso both hold U+E3F6.
        /// </summary>
        public const string exposure = "\uE3F6";
        /// <summary>
        /// The exposure steps don't form a run: neg_1 is U+E3CB, neg_2 U+E3CC, plus_2 U+E3CE and
        /// zero U+E3CF. plus_1 jumps to U+E800, which it shares with plus_one.
        /// </summary>
        public const string exposure_neg_1 = "\uE3CB";
        public const string exposure_neg_2 = "\uE3CC";
        public const string exposure_plus_1 = "\uE800";
        public const string exposure_plus_2 = "\uE3CE";
        public const string exposure_zero = "\uE3CF";
        public const string extension = "\uE87B";
        public const string extension_off = "\uE4F5";
        public const string eye_tracking = "\uF4C9";
        public const string eyeglasses = "\uF6EE";
        /// <summary>
        /// face and face_unlock share U+F008. face_2 to face_6 are U+F8DA to U+F8DE, so the
        /// numbered faces don't follow from the plain one.
        /// </summary>
        public const string face = "\uF008";
        public const string face_2 = "\uF8DA";
        public const string face_3 = "\uF8DB";
        public const string face_4 = "\uF8DC";
        public const string face_5 = "\uF8DD";
        public const string face_6 = "\uF8DE";
        public const string face_down = "\uF402";
        public const string face_left = "\uF401";
        public const string face_nod = "\uF400";
        public const string face_retouching_natural = "\uEF4E";
        public const string face_retouching_off = "\uF007";
        public const string face_right = "\uF3FF";
        public const string face_shake = "\uF3FE";
        public const string face_unlock = "\uF008";
        public const string face_up = "\uF3FD";
        public const string fact_check = "\uF0C5";
        public const string factory = "\uEBBC";
        public const string falling = "\uF60D";
        public const string familiar_face_and_zone = "\uE21C";
        public const string family_history = "\uE0AD";
        public const string family_home = "\uEB26";
        public const string family_link = "\uEB19";
        public const string family_restroom = "\uF1A2";
        public const string family_star = "\uF527";
        public const string fan_focus = "\uF334";
        public const string fan_indirect = "\uF333";
        public const string farsight_digital = "\uF559";
        public const string fast_forward = "\uE01F";
        public const string fast_rewind = "\uE020";
        public const string fastfood = "\uE57A";
        public const string faucet = "\uE278";
        /// <summary>
        /// favorite and favorite_border share U+E87E.
        /// </summary>
        public const string favorite = "\uE87E";
        public const string favorite_border = "\uE87E";
        public const string fax = "\uEAD8";
        public const string feature_search = "\uE9A9";
        public const string featured_play_list = "\uE06D";
        public const string featured_seasonal_and_gifts = "\uEF91";
        public const string featured_video = "\uE06E";
        public const string feed = "\uF009";
        /// <summary>
        /// feedback, announcement and sms_failed all hold U+E87F.
        /// </summary>
        public const string feedback = "\uE87F";
        public const string female = "\uE590";
        public const string femur = "\uF891";
        public const string femur_alt = "\uF892";
        public const string fence = "\uF1F6";
        public const string fertile = "\uF6E5";
        public const string festival = "\uEA68";
        public const string fiber_dvr = "\uE05D";
        public const string fiber_manual_record = "\uE061";
        public const string fiber_new = "\uE05E";
        public const string fiber_pin = "\uE06A";
        public const string fiber_smart_record = "\uE062";
        public const string file_copy = "\uE173";
        public const string file_copy_off = "\uF4D8";
        public const string file_download = "\uF090";
        public const string file_download_done = "\uF091";
        public const string file_download_off = "\uE4FE";
        public const string file_export = "\uF3B2";
        public const string file_json = "\uF3BB";
        public const string file_map = "\uE2C5";
        public const string file_map_stack = "\uF3E2";
        public const string file_open = "\uEAF3";
        public const string file_png = "\uF3BC";
        public const string file_present = "\uEA0E";
        public const string file_save = "\uF17F";
        public const string file_save_off = "\uE505";
        /// <summary>
        /// file_upload and upload share U+F09B, while upload_2 is the separate U+F521.
        /// </summary>
        public const string file_upload = "\uF09B";
        public const string file_upload_off = "\uF886";
        public const string files = "\uEA85";
        /// <summary>
        /// filter equals collections at U+E3D3, and that value sits inside the numbered filters.
        /// filter_1 to filter_3 are U+E3D0 to U+E3D2, then filter_4 skips to U+E3D4. So filter_1 +
        /// 3 lands on plain filter, not on filter_4.
        /// </summary>
        public const string filter = "\uE3D3";
        public const string filter_1 = "\uE3D0";
        public const string filter_2 = "\uE3D1";
        public const string filter_3 = "\uE3D2";
        public const string filter_4 = "\uE3D4";
        public const string filter_5 = "\uE3D5";
        public const string filter_6 = "\uE3D6";
        public const string filter_7 = "\uE3D7";
        public const string filter_8 = "\uE3D8";
        public const string filter_9 = "\uE3D9";
        public const string filter_9_plus = "\uE3DA";
        public const string filter_alt = "\uEF4F";
        public const string filter_alt_off = "\uEB32";
        public const string filter_arrow_right = "\uF3D1";
        public const string filter_b_and_w = "\uE3DB";
        public const string filter_center_focus = "\uE3DC";
        public const string filter_drama = "\uE3DD";
        public const string filter_frames = "\uE3DE";
        public const string filter_hdr = "\uE3DF";
        public const string filter_list = "\uE152";
        public const string filter_list_alt = "\uE94E";
        public const string filter_list_off = "\uEB57";
        public const string filter_none = "\uE3E0";
        public const string filter_retrolux = "\uE3E1";
        public const string filter_tilt_shift = "\uE3E2";
        public const string filter_vintage = "\uE3E3";
        public const string finance = "\uE6BF";
        public const string finance_chip = "\uF84E";
        public const string finance_mode = "\uEF92";
        public const string find_in_page = "\uE880";
        public const string find_replace = "\uE881";
        public const string fingerprint = "\uE90D";
        public const string fingerprint_off = "\uF49D";
        public const string fire_extinguisher = "\uF1D8";
        public const string fire_hydrant = "\uF1A3";
        public const string fire_truck = "\uF8F2";
        public const string fireplace = "\uEA43";
        public const string first_page = "\uE5DC";
        public const string fit_page = "\uF77A";
        public const string fit_page_height = "\uF397";
        public const string fit_page_width = "\uF396";
        public const string fit_screen = "\uEA10";
        public const string fit_width = "\uF779";
        public const string fitness_center = "\uEB43";
        public const string fitness_tracker = "\uF463";
        /// <summary>
        /// flag is one of the five U+F0C6 names listed at assistant_photo, and flag_filled beside
        /// it is another.
        /// </summary>
        public const string flag = "\uF0C6";
        public const string flag_2 = "\uF40F";
        public const string flag_check = "\uF3D8";
        public const string flag_circle = "\uEAF8";
        public const string flag_filled = "\uF0C6";
        public const string flaky = "\uEF50";
        public const string flare = "\uE3E4";
        public const string flash_auto = "\uE3E5";
        public const string flash_off = "\uE3E6";
        public const string flash_on = "\uE3E7";
        public const string flashlight_off = "\uF00A";
        public const string flashlight_on = "\uF00B";
        public const string flatware = "\uF00C";
        public const string flex_direction = "\uF778";
        public const string flex_no_wrap = "\uF777";
        public const string flex_wrap = "\uF776";
        public const string flight = "\uE539";
        public const string flight_class = "\uE7CB";
        public const string flight_land = "\uE904";
        public const string flight_takeoff = "\uE905";
        public const string flights_and_hotels = "\uE9AB";
        public const string flightsmode = "\uEF93";
        public const string flip = "\uE3E8";
        public const string flip_camera_android = "\uEA37";
        public const string flip_camera_ios = "\uEA38";
        public const string flip_to_back = "\uE882";
        public const string flip_to_front = "\uE883";
        public const string float_landscape_2 = "\uF45C";
        public const string float_portrait_2 = "\uF45B";
        public const string flood = "\uEBE6";
        public const string floor = "\uF6E4";
        public const string floor_lamp = "\uE21E";
        /// <summary>
        /// flourescent, fluorescent, tungsten and wb_iridescent all hold U+F07D, so both spellings
        /// reach the same character.
        /// </summary>
        public const string flourescent = "\uF07D";
        public const string flowchart = "\uF38D";
        public const string flowsheet = "\uE0AE";
        public const string fluid = "\uE483";
        public const string fluid_balance = "\uF80D";
        public const string fluid_med = "\uF80C";
        public const string fluorescent = "\uF07D";
        public const string flutter = "\uF1DD";
        public const string flutter_dash = "\uE00B";
        public const string flyover = "\uF478";
        public const string fmd_bad = "\uF00E";
        /// <summary>
        /// fmd_good, location_on, location_pin, place and room all hold U+F1DB. fmd_bad is the
        /// unrelated U+F00E.
        /// </summary>
        public const string fmd_good = "\uF1DB";
        public const string foggy = "\uE818";
        public const string folded_hands = "\uF5ED";
        public const string folder = "\uE2C7";
        public const string folder_check = "\uF3D7";
        public const string folder_check_2 = "\uF3D6";
        public const string folder_code = "\uF3C8";
        public const string folder_copy = "\uEBBD";
        public const string folder_data = "\uF586";
        public const string folder_delete = "\uEB34";
        public const string folder_eye = "\uF3D5";
        public const string folder_info = "\uF395";
        public const string folder_limited = "\uF4E4";
        public const string folder_managed = "\uF775";
        public const string folder_match = "\uF3D4";
        public const string folder_off = "\uEB83";
        public const string folder_open = "\uE2C8";
        public const string folder_shared = "\uE2C9";
        public const string folder_special = "\uE617";
        public const string folder_supervised = "\uF774";
        public const string folder_zip = "\uEB2C";
        public const string follow_the_signs = "\uF222";
        public const string font_download = "\uE167";
        public const string font_download_off = "\uE4F9";
        public const string food_bank = "\uF1F2";
        public const string foot_bones = "\uF893";
        public const string footprint = "\uF87D";
        public const string for_you = "\uE9AC";
        public const string forest = "\uEA99";
        public const string fork_left = "\uEBA0";
        public const string fork_right = "\uEBAC";
        public const string fork_spoon = "\uF3E4";
        public const string forklift = "\uF868";
        public const string format_align_center = "\uE234";
        public const string format_align_justify = "\uE235";
        public const string format_align_left = "\uE236";
        public const string format_align_right = "\uE237";
        public const string format_bold = "\uE238";
        public const string format_clear = "\uE239";
        public const string format_color_fill = "\uE23A";
        public const string format_color_reset = "\uE23B";
        public const string format_color_text = "\uE23C";
        /// <summary>
        /// The heading sizes run upward without gaps, from format_h1 at U+F85D to format_h6 at
        /// U+F862, the opposite direction from the counter digits above.
        /// </summary>
        public const string format_h1 = "\uF85D";
        public const string format_h2 = "\uF85E";
        public const string format_h3 = "\uF85F";
        public const string format_h4 = "\uF860";
        public const string format_h5 = "\uF861";
        public const string format_h6 = "\uF862";
        public const string format_image_left = "\uF863";
        public const string format_image_right = "\uF864";
        public const string format_indent_decrease = "\uE23D";
        public const string format_indent_increase = "\uE23E";
        public const string format_ink_highlighter = "\uF82B";
        public const string format_italic = "\uE23F";
        public const string format_letter_spacing = "\uF773";
        public const string format_letter_spacing_2 = "\uF618";
        public const string format_letter_spacing_standard = "\uF617";
        public const string format_letter_spacing_wide = "\uF616";
        public const string format_letter_spacing_wider = "\uF615";
        public const string format_line_spacing = "\uE240";
        public const string format_list_bulleted = "\uE241";
        public const string format_list_bulleted_add = "\uF849";
        public const string format_list_numbered = "\uE242";
        public const string format_list_numbered_rtl = "\uE267";
        public const string format_overline = "\uEB65";
        public const string format_paint = "\uE243";
        public const string format_paragraph = "\uF865";
        public const string format_quote = "\uE244";
        public const string format_quote_off = "\uF413";
        public const string format_shapes = "\uE25E";
        public const string format_size = "\uE245";
        public const string format_strikethrough = "\uE246";
        public const string format_text_clip = "\uF82A";
        public const string format_text_overflow = "\uF829";
        public const string format_text_wrap = "\uF828";
        public const string format_textdirection_l_to_r = "\uE247";
        public const string format_textdirection_r_to_l = "\uE248";
        public const string format_textdirection_vertical = "\uF4B8";
        public const string format_underlined = "\uE249";
        public const string format_underlined_squiggle = "\uF885";
        public const string forms_add_on = "\uF0C7";
        public const string forms_apps_script = "\uF0C8";
        public const string fort = "\uEAAD";
        public const string forum = "\uE8AF";
        public const string forward = "\uF57A";
        /// <summary>
        /// The numbers sort as strings (10, 30, 5), and the values follow that listed order:
        /// forward_10 is U+E056, forward_30 U+E057 and forward_5 U+E058. The replay entries repeat
        /// the same pattern from U+E059 to U+E05B.
        /// </summary>
        public const string forward_10 = "\uE056";
        public const string forward_30 = "\uE057";
        public const string forward_5 = "\uE058";
        public const string forward_circle = "\uF6F5";
        public const string forward_media = "\uF6F4";
        public const string forward_to_inbox = "\uF187";
        public const string foundation = "\uF200";
        public const string fragrance = "\uF345";
        public const string frame_inspect = "\uF772";
        public const string frame_person = "\uF8A6";
        public const string frame_person_mic = "\uF4D5";
        public const string frame_person_off = "\uF7D1";
        public const string frame_reload = "\uF771";
        public const string frame_source = "\uF770";
        public const string free_breakfast = "\uEB44";
        public const string free_cancellation = "\uE748";
        public const string front_hand = "\uE769";
        public const string front_loader = "\uF869";
        public const string full_coverage = "\uEB12";
        public const string full_hd = "\uF58B";
        public const string full_stacked_bar_chart = "\uF212";
        public const string fullscreen = "\uE5D0";
        public const string fullscreen_exit = "\uE5D1";
        public const string fullscreen_portrait = "\uF45A";
        public const string function = "\uF866";
        public const string functions = "\uE24A";
        public const string funicular = "\uF477";
        public const string g_mobiledata = "\uF010";
        public const string g_mobiledata_badge = "\uF7E1";
        public const string g_translate = "\uE927";
        public const string gallery_thumbnail = "\uF86F";
        /// <summary>
        /// gamepad and games both hold U+E30F.
        /// </summary>
        public const string gamepad = "\uE30F";
        public const string games = "\uE30F";
        public const string garage = "\uF011";
        public const string garage_door = "\uE714";
        public const string garage_home = "\uE82D";
        public const string garden_cart = "\uF8A9";
        public const string gas_meter = "\uEC19";
        public const string gastroenterology = "\uE0F1";
        public const string gate = "\uE277";
        public const string gavel = "\uE90E";
        public const string general_device = "\uE6DE";
        public const string generating_tokens = "\uE749";
        public const string genetics = "\uE0F3";
        public const string genres = "\uE6EE";
        public const string gesture = "\uE155";
        public const string gesture_select = "\uF657";
        public const string get_app = "\uF090";
        public const string gif = "\uE908";
        public const string gif_2 = "\uF40E";
        public const string gif_box = "\uE7A3";
        public const string girl = "\uEB68";
        public const string gite = "\uE58B";
        public const string glass_cup = "\uF6E3";
        public const string globe = "\uE64C";
        public const string globe_asia = "\uF799";
        public const string globe_book = "\uF3C9";
        public const string globe_location_pin = "\uF35D";
        public const string globe_uk = "\uF798";
        public const string glucose = "\uE4A0";
        public const string glyphs = "\uF8A3";
        public const string go_to_line = "\uF71D";
        public const string golf_course = "\uEB45";
        public const string gondola_lift = "\uF476";
        public const string google_home_devices = "\uE715";
        public const string google_plus_reshare = "\uF57A";
        public const string google_tv_remote = "\uF5DB";
        public const string google_wifi = "\uF579";
        public const string gpp_bad = "\uF012";
        public const string gpp_good = "\uF013";
        public const string gpp_maybe = "\uF014";
        public const string gps_fixed = "\uE55C";
        public const string gps_not_fixed = "\uE1B7";
        public const string gps_off = "\uE1B6";
        /// <summary>
        /// grade holds U+F09A, the same as star and its four variants further down, six names in
        /// all.
        /// </summary>
        public const string grade = "\uF09A";
        public const string gradient = "\uE3E9";
        public const string grading = "\uEA4F";
        public const string grain = "\uE3EA";
        /// <summary>
        /// graph_1 to graph_6 fall from U+F3A0 to U+F39B, one per step, but graph_7 is U+F346, so
        /// the descent stops at 6.
        /// </summary>
        public const string graph_1 = "\uF3A0";
        public const string graph_2 = "\uF39F";
        public const string graph_3 = "\uF39E";
        public const string graph_4 = "\uF39D";
        public const string graph_5 = "\uF39C";
        public const string graph_6 = "\uF39B";
        public const string graph_7 = "\uF346";
        public const string graphic_eq = "\uE1B8";
        public const string grass = "\uF205";
        public const string grid_3x3 = "\uF015";
        public const string grid_3x3_off = "\uF67C";
        public const string grid_4x4 = "\uF016";
        public const string grid_goldenratio = "\uF017";
        public const string grid_guides = "\uF76F";
        public const string grid_off = "\uE3EB";
        public const string grid_on = "\uE3EC";
        public const string grid_view = "\uE9B0";
        public const string grocery = "\uEF97";
        /// <summary>
        /// group is a contextual keyword, used in query expressions, and is legal unescaped. It
        /// shares U+EA21 with people, people_alt and people_outline.
        /// </summary>
        public const string group = "\uEA21";
        public const string group_add = "\uE7F0";
        public const string group_off = "\uE747";
        public const string group_remove = "\uE7AD";
        public const string group_search = "\uF3CE";
        public const string group_work = "\uE886";
        public const string grouped_bar_chart = "\uF211";
        public const string groups = "\uF233";
        public const string groups_2 = "\uF8DF";
        public const string groups_3 = "\uF8E0";
        public const string guardian = "\uF4C1";
        public const string gynecology = "\uE0F4";
        public const string h_mobiledata = "\uF018";
        public const string h_mobiledata_badge = "\uF7E0";
        public const string h_plus_mobiledata = "\uF019";
        public const string h_plus_mobiledata_badge = "\uF7DF";
        public const string hail = "\uE9B1";
        public const string hallway = "\uE6F8";
        public const string hand_bones = "\uF894";
        public const string hand_gesture = "\uEF9C";
        public const string hand_gesture_off = "\uF3F3";
        public const string handheld_controller = "\uF4C6";
        public const string handshake = "\uEBCB";
        public const string handwriting_recognition = "\uEB02";
        public const string handyman = "\uF10B";
        public const string hangout_video = "\uE0C1";
        public const string hangout_video_off = "\uE0C2";
        public const string hard_disk = "\uF3DA";
        public const string hard_drive = "\uF80E";
        public const string hard_drive_2 = "\uF7A4";
        public const string hardware = "\uEA59";
        public const string hd = "\uE052";
        public const string hdr_auto = "\uF01A";
        public const string hdr_auto_select = "\uF01B";
        public const string hdr_enhanced_select = "\uEF51";
        public const string hdr_off = "\uE3ED";
        public const string hdr_off_select = "\uF01C";
        public const string hdr_on = "\uE3EE";
        public const string hdr_on_select = "\uF01D";
        public const string hdr_plus = "\uF01E";
        public const string hdr_plus_off = "\uE3EF";
        public const string hdr_strong = "\uE3F1";
        public const string hdr_weak = "\uE3F2";
        public const string head_mounted_device = "\uF4C5";
        /// <summary>
        /// headphones and headset both hold U+F01F.
        /// </summary>
        public const string headphones = "\uF01F";
        public const string headphones_battery = "\uF020";
        public const string headset = "\uF01F";
        public const string headset_mic = "\uE311";
        public const string headset_off = "\uE33A";
        public const string healing = "\uE3F3";
        public const string health_and_beauty = "\uEF9D";
        public const string health_and_safety = "\uE1D5";
        public const string health_metrics = "\uF6E2";
        public const string heap_snapshot_large = "\uF76E";
        public const string heap_snapshot_multiple = "\uF76D";
        public const string heap_snapshot_thumbnail = "\uF76C";
        public const string hearing = "\uE023";
        public const string hearing_aid = "\uF464";
        public const string hearing_aid_disabled = "\uF3B0";
        public const string hearing_disabled = "\uF104";
        public const string heart_broken = "\uEAC2";
        public const string heart_check = "\uF60A";
        public const string heart_minus = "\uF883";
        public const string heart_plus = "\uF884";
        public const string heat = "\uF537";
        public const string heat_pump = "\uEC18";
        public const string heat_pump_balance = "\uE27E";
        public const string height = "\uEA16";
        public const string helicopter = "\uF60C";
        /// <summary>
        /// help and help_outline share U+E8FD.
        /// </summary>
        public const string help = "\uE8FD";
        public const string help_center = "\uF1C0";
        public const string help_clinic = "\uF810";
        public const string help_outline = "\uE8FD";
        public const string hematology = "\uE0F6";
        public const string hevc = "\uF021";
        public const string hexagon = "\uEB39";
        public const string hide = "\uEF9E";
        public const string hide_image = "\uF022";
        public const string hide_source = "\uF023";
        public const string high_density = "\uF79C";
        public const string high_quality = "\uE024";
        public const string high_res = "\uF54B";
        public const string highlight = "\uE25F";
        public const string highlight_alt = "\uEF52";
        public const string highlight_keyboard_focus = "\uF510";
        public const string highlight_mouse_cursor = "\uF511";
        public const string highlight_off = "\uE888";
        public const string highlight_text_cursor = "\uF512";
        public const string highlighter_size_1 = "\uF76B";
        public const string highlighter_size_2 = "\uF76A";
        public const string highlighter_size_3 = "\uF769";
        public const string highlighter_size_4 = "\uF768";
        public const string highlighter_size_5 = "\uF767";
        public const string hiking = "\uE50A";
        /// <summary>
        /// history is one of the three U+E8B3 names listed at device_reset; history_2 is the
        /// separate U+F3E6.
        /// </summary>
        public const string history = "\uE8B3";
        public const string history_2 = "\uF3E6";
        public const string history_edu = "\uEA3E";
        public const string history_off = "\uF4DA";
        public const string history_toggle_off = "\uF17D";
        public const string hive = "\uEAA6";
        public const string hls = "\uEB8A";
        public const string hls_off = "\uEB8C";
        public const string holiday_village = "\uE58A";
        /// <summary>
        /// home and home_filled share U+E9B2.
        /// </summary>
        public const string home = "\uE9B2";
        public const string home_and_garden = "\uEF9F";
        public const string home_app_logo = "\uE295";
        public const string home_filled = "\uE9B2";
        public const string home_health = "\uE4B9";
        public const string home_improvement_and_tools = "\uEFA0";
        public const string home_iot_device = "\uE283";
        public const string home_max = "\uF024";
        public const string home_max_dots = "\uE849";
        public const string home_mini = "\uF025";
        public const string home_pin = "\uF14D";
        public const string home_repair_service = "\uF100";
        public const string home_speaker = "\uF11C";
        public const string home_storage = "\uF86C";
        /// <summary>
        /// home_work and maps_home_work both hold U+F030.
        /// </summary>
        public const string home_work = "\uF030";
        public const string horizontal_distribute = "\uE014";
        public const string horizontal_rule = "\uF108";
        public const string horizontal_split = "\uE947";
        public const string host = "\uF3D9";
        public const string hot_tub = "\uEB46";
        public const string hotel = "\uE549";
        public const string hotel_class = "\uE743";
        public const string hourglass = "\uEBFF";
        public const string hourglass_arrow_down = "\uF37E";
        public const string hourglass_arrow_up = "\uF37D";
        public const string hourglass_bottom = "\uEA5C";
        public const string hourglass_disabled = "\uEF53";
        public const string hourglass_empty = "\uE88B";
        public const string hourglass_full = "\uE88C";
        public const string hourglass_pause = "\uF38C";
        public const string hourglass_top = "\uEA5B";
        public const string house = "\uEA44";
        public const string house_siding = "\uF202";
        public const string house_with_shield = "\uE786";
        public const string houseboat = "\uE584";
        public const string household_supplies = "\uEFA1";
        public const string hov = "\uF475";
        public const string how_to_reg = "\uE174";
        public const string how_to_vote = "\uE175";
        public const string hr_resting = "\uF6BA";
        public const string html = "\uEB7E";
        public const string http = "\uE902";
        /// <summary>
        /// https equals _lock and lock_outline at U+E899, while http is the separate U+E902. These
        /// two similar names therefore give different characters.
        /// </summary>
        public const string https = "\uE899";
        public const string hub = "\uE9F4";
        public const string humerus = "\uF895";
        public const string humerus_alt = "\uF896";
        public const string humidity_high = "\uF163";
        public const string humidity_indoor = "\uF558";
        public const string humidity_low = "\uF164";
        public const string humidity_mid = "\uF165";
        public const string humidity_percentage = "\uF87E";
        public const string hvac = "\uF10E";
        public const string hvac_max_defrost = "\uF332";
        public const string ice_skating = "\uE50B";
        public const string icecream = "\uEA69";
        public const string id_card = "\uF4CA";
        public const string identity_aware_proxy = "\uE2DD";
        public const string identity_platform = "\uEBB7";
        public const string ifl = "\uE025";
        public const string iframe = "\uF71B";
        public const string iframe_off = "\uF71C";
        /// <summary>
        /// image, crop_original and insert_photo all hold U+E3F4.
        /// </summary>
        public const string image = "\uE3F4";
        public const string image_arrow_up = "\uF317";
        public const string image_aspect_ratio = "\uE3F5";
        public const string image_not_supported = "\uF116";
        public const string image_search = "\uE43F";
        public const string imagesearch_roller = "\uE9B4";
        public const string imagesmode = "\uEFA2";
        public const string immunology = "\uE0FB";
        public const string import_contacts = "\uE0E0";
        public const string import_export = "\uE8D5";
        public const string important_devices = "\uE912";
        public const string in_home_mode = "\uE833";
        public const string inactive_order = "\uE0FC";
        public const string inbox = "\uE156";
        public const string inbox_customize = "\uF859";
        public const string inbox_text = "\uF399";
        public const string inbox_text_asterisk = "\uF360";
        public const string inbox_text_person = "\uF35E";
        public const string inbox_text_share = "\uF35C";
        public const string incomplete_circle = "\uE79B";
        public const string indeterminate_check_box = "\uE909";
        public const string indeterminate_question_box = "\uF56D";
        public const string info = "\uE88E";
        public const string info_i = "\uF59B";
        public const string infrared = "\uF87C";
        public const string ink_eraser = "\uE6D0";
        public const string ink_eraser_off = "\uE7E3";
        public const string ink_highlighter = "\uE6D1";
        public const string ink_highlighter_move = "\uF524";
        public const string ink_marker = "\uE6D2";
        public const string ink_pen = "\uE6D3";
        /// <summary>
        /// ink_selection and highlight_alt share U+EF52.
        /// </summary>
        public const string ink_selection = "\uEF52";
        public const string inpatient = "\uE0FE";
        public const string input = "\uE890";
        public const string input_circle = "\uF71A";
        public const string insert_chart = "\uF0CC";
        public const string insert_chart_filled = "\uF0CC";
        public const string insert_chart_outlined = "\uF0CC";
        public const string insert_comment = "\uE24C";
        public const string insert_drive_file = "\uE66D";
        public const string insert_emoticon = "\uEA22";
        public const string insert_invitation = "\uE878";
        public const string insert_link = "\uE250";
        public const string insert_page_break = "\uEACA";
        public const string insert_photo = "\uE3F4";
        public const string insert_text = "\uF827";
        public const string insights = "\uF092";
        public const string install_desktop = "\uEB71";
        public const string install_mobile = "\uEB72";
        public const string instant_mix = "\uE026";
        public const string integration_instructions = "\uEF54";
        public const string interactive_space = "\uF7FF";
        public const string interests = "\uE7C8";
        public const string interpreter_mode = "\uE83B";
        public const string inventory = "\uE179";
        public const string inventory_2 = "\uE1A1";
        public const string invert_colors = "\uE891";
        public const string invert_colors_off = "\uE0C4";
        public const string ios = "\uE027";
        public const string ios_share = "\uE6B8";
        public const string iron = "\uE583";
        public const string iso = "\uE3F6";
        public const string jamboard_kiosk = "\uE9B5";
        public const string javascript = "\uEB7C";
        /// <summary>
        /// join is a contextual keyword in query expressions and is legal unescaped. join and
        /// join_full share U+F84F, while join_inner, join_left and join_right are separate.
        /// </summary>
        public const string join = "\uF84F";
        public const string join_full = "\uF84F";
        public const string join_inner = "\uEAF4";
        public const string join_left = "\uEAF2";
        public const string join_right = "\uEAEA";
        public const string joystick = "\uF5EE";
        public const string jump_to_element = "\uF719";
        public const string kayaking = "\uE50C";
        public const string kebab_dining = "\uE842";
        /// <summary>
        /// keep and keep_pin share U+F026, and keep_off equals unpin at U+E6F9.
        /// </summary>
        public const string keep = "\uF026";
        public const string keep_off = "\uE6F9";
        public const string keep_pin = "\uF026";
        public const string keep_public = "\uF56F";
        public const string kettle = "\uE2B9";
        public const string key = "\uE73C";
        public const string key_off = "\uEB84";
        public const string key_vertical = "\uF51A";
        public const string key_visualizer = "\uF199";
        public const string keyboard = "\uE312";
        public const string keyboard_alt = "\uF028";
        public const string keyboard_arrow_down = "\uE313";
        public const string keyboard_arrow_left = "\uE314";
        public const string keyboard_arrow_right = "\uE315";
        public const string keyboard_arrow_up = "\uE316";
        public const string keyboard_backspace = "\uE317";
        public const string keyboard_capslock = "\uE318";
        public const string keyboard_capslock_badge = "\uF7DE";
        public const string keyboard_command_key = "\uEAE7";
        public const string keyboard_control_key = "\uEAE6";
        public const string keyboard_double_arrow_down = "\uEAD0";
        public const string keyboard_double_arrow_left = "\uEAC3";
        public const string keyboard_double_arrow_right = "\uEAC9";
        public const string keyboard_double_arrow_up = "\uEACF";
        public const string keyboard_external_input = "\uF7DD";
        public const string keyboard_full = "\uF7DC";
        public const string keyboard_hide = "\uE31A";
        public const string keyboard_keys = "\uF67B";
        public const string keyboard_lock = "\uF492";
        public const string keyboard_lock_off = "\uF491";
        public const string keyboard_off = "\uF67A";
        public const string keyboard_onscreen = "\uF7DB";
        public const string keyboard_option_key = "\uEAE8";
        public const string keyboard_previous_language = "\uF7DA";
        public const string keyboard_return = "\uE31B";
        public const string keyboard_tab = "\uE31C";
        public const string keyboard_tab_rtl = "\uEC73";
        public const string keyboard_voice = "\uE31D";
        public const string kid_star = "\uF526";
        public const string king_bed = "\uEA45";
        public const string kitchen = "\uEB47";
        public const string kitesurfing = "\uE50D";
        public const string lab_panel = "\uE103";
        public const string lab_profile = "\uE104";
        public const string lab_research = "\uF80B";
        /// <summary>
        /// label and label_outline share U+E893, and label_important and label_important_outline
        /// share U+E948. label_off, at U+E9B6, is distinct.
        /// </summary>
        public const string label = "\uE893";
        public const string label_important = "\uE948";
        public const string label_important_outline = "\uE948";
        public const string label_off = "\uE9B6";
        public const string label_outline = "\uE893";
        public const string labs = "\uE105";
        public const string lan = "\uEB2F";
        /// <summary>
        /// landscape and terrain both hold U+E564.
        /// </summary>
        public const string landscape = "\uE564";
        public const string landscape_2 = "\uF4C4";
        public const string landscape_2_edit = "\uF310";
        public const string landscape_2_off = "\uF4C3";
        public const string landslide = "\uEBD7";
        public const string language = "\uE894";
        public const string language_chinese_array = "\uF766";
        public const string language_chinese_cangjie = "\uF765";
        public const string language_chinese_dayi = "\uF764";
        public const string language_chinese_pinyin = "\uF763";
        public const string language_chinese_quick = "\uF762";
        public const string language_chinese_wubi = "\uF761";
        public const string language_french = "\uF760";
        public const string language_gb_english = "\uF75F";
        public const string language_international = "\uF75E";
        public const string language_japanese_kana = "\uF513";
        public const string language_korean_latin = "\uF75D";
        public const string language_pinyin = "\uF75C";
        public const string language_spanish = "\uF5E9";
        public const string language_us = "\uF759";
        public const string language_us_colemak = "\uF75B";
        public const string language_us_dvorak = "\uF75A";
        public const string laps = "\uF6B9";
        public const string laptop = "\uE31E";
        public const string laptop_car = "\uF3CD";
        public const string laptop_chromebook = "\uE31F";
        public const string laptop_mac = "\uE320";
        public const string laptop_windows = "\uE321";
        public const string lasso_select = "\uEB03";
        public const string last_page = "\uE5DD";
        public const string launch = "\uE89E";
        public const string laundry = "\uE2A8";
        public const string layers = "\uE53B";
        public const string layers_clear = "\uE53C";
        public const string lda = "\uE106";
        public const string leaderboard = "\uF20C";
        public const string leak_add = "\uE3F8";
        public const string leak_remove = "\uE3F9";
        public const string left_click = "\uF718";
        public const string left_panel_close = "\uF717";
        public const string left_panel_open = "\uF716";
        public const string legend_toggle = "\uF11B";
        public const string lens = "\uE3FA";
        public const string lens_blur = "\uF029";
        public const string letter_switch = "\uF758";
        public const string library_add = "\uE03C";
        public const string library_add_check = "\uE9B7";
        public const string library_books = "\uE02F";
        public const string library_music = "\uE030";
        public const string license = "\uEB04";
        public const string lift_to_talk = "\uEFA3";
        public const string light = "\uF02A";
        public const string light_group = "\uE28B";
        public const string light_mode = "\uE518";
        public const string light_off = "\uE9B8";
        /// <summary>
        /// lightbulb and lightbulb_outline share U+E90F.
        /// </summary>
        public const string lightbulb = "\uE90F";
        public const string lightbulb_2 = "\uF3E3";
        public const string lightbulb_circle = "\uEBFE";
        public const string lightbulb_outline = "\uE90F";
        public const string lightning_stand = "\uEFA4";
        public const string line_axis = "\uEA9A";
        public const string line_curve = "\uF757";
        public const string line_end = "\uF826";
        public const string line_end_arrow = "\uF81D";
        public const string line_end_arrow_notch = "\uF81C";
        public const string line_end_circle = "\uF81B";
        public const string line_end_diamond = "\uF81A";
        public const string line_end_square = "\uF819";
        public const string line_start = "\uF825";
        public const string line_start_arrow = "\uF818";
        public const string line_start_arrow_notch = "\uF817";
        public const string line_start_circle = "\uF816";
        public const string line_start_diamond = "\uF815";
        public const string line_start_square = "\uF814";
        public const string line_style = "\uE919";
        public const string line_weight = "\uE91A";
        public const string linear_scale = "\uE260";
        /// <summary>
        /// link and insert_link both hold U+E250, while add_link is the separate U+E178.
        /// </summary>
        public const string link = "\uE250";
        public const string link_off = "\uE16F";
        public const string linked_camera = "\uE438";
        public const string linked_services = "\uF535";
        public const string liquor = "\uEA60";
        public const string list = "\uE896";
        public const string list_alt = "\uE0EE";
        public const string list_alt_add = "\uF756";
        public const string list_alt_check = "\uF3DE";
        public const string lists = "\uE9B9";
        public const string live_help = "\uE0C6";
        public const string live_tv = "\uE63A";
        public const string living = "\uF02B";
        /// <summary>
        /// local_activity and local_play share U+E553.
        /// </summary>
        public const string local_activity = "\uE553";
        public const string local_airport = "\uE53D";
        public const string local_atm = "\uE53E";
        public const string local_bar = "\uE540";
        /// <summary>
        /// local_cafe and free_breakfast share U+EB44.
        /// </summary>
        public const string local_cafe = "\uEB44";
        public const string local_car_wash = "\uE542";
        public const string local_convenience_store = "\uE543";
        /// <summary>
        /// local_dining equals restaurant_menu at U+E561, while restaurant is the separate U+E56C.
        /// </summary>
        public const string local_dining = "\uE561";
        public const string local_drink = "\uE544";
        public const string local_fire_department = "\uEF55";
        public const string local_florist = "\uE545";
        public const string local_gas_station = "\uE546";
        /// <summary>
        /// local_grocery_store and shopping_cart both hold U+E8CC.
        /// </summary>
        public const string local_grocery_store = "\uE8CC";
        public const string local_hospital = "\uE548";
        /// <summary>
        /// local_hotel and hotel both hold U+E549.
        /// </summary>
        public const string local_hotel = "\uE549";
        public const string local_laundry_service = "\uE54A";
        public const string local_library = "\uE54B";
        public const string local_mall = "\uE54C";
        /// <summary>
        /// local_movies and theaters share U+E8DA.
        /// </summary>
        public const string local_movies = "\uE8DA";
        /// <summary>
        /// local_offer and sell share U+F05B.
        /// </summary>
        public const string local_offer = "\uF05B";
        public const string local_parking = "\uE54F";
        public const string local_pharmacy = "\uE550";
        public const string local_phone = "\uF0D4";
        public const string local_pizza = "\uE552";
        public const string local_play = "\uE553";
        public const string local_police = "\uEF56";
        public const string local_post_office = "\uE554";
        /// <summary>
        /// local_printshop and print both hold U+E8AD.
        /// </summary>
        public const string local_printshop = "\uE8AD";
        public const string local_see = "\uE557";
        public const string local_shipping = "\uE558";
        public const string local_taxi = "\uE559";
        public const string location_automation = "\uF14F";
        public const string location_away = "\uF150";
        public const string location_chip = "\uF850";
        public const string location_city = "\uE7F1";
        /// <summary>
        /// location_disabled equals gps_off (U+E1B6) and location_searching equals gps_not_fixed
        /// (U+E1B7). location_off, at U+E0C7, is a third character, so "disabled" and "off" aren't
        /// interchangeable here.
        /// </summary>
        public const string location_disabled = "\uE1B6";
        public const string location_home = "\uF152";
        public const string location_off = "\uE0C7";
        /// <summary>
        /// location_on is one of the five U+F1DB names listed at fmd_good.
        /// </summary>
        public const string location_on = "\uF1DB";
        public const string location_pin = "\uF1DB";
        public const string location_searching = "\uE1B7";
        public const string locator_tag = "\uF8C1";
        /// <summary>
        /// lock is a C# keyword, so the field is _lock. Its value U+E899 equals https and
        /// lock_outline.
        /// </summary>
        public const string _lock = "\uE899";
        public const string lock_clock = "\uEF57";
        public const string lock_open = "\uE898";
        public const string lock_open_circle = "\uF361";
        public const string lock_open_right = "\uF656";
        public const string lock_outline = "\uE899";
        public const string lock_person = "\uF8F3";
        public const string lock_reset = "\uEADE";
        public const string login = "\uEA77";
        public const string logo_dev = "\uEAD6";
        public const string logout = "\uE9BA";
        public const string looks = "\uE3FC";
        /// <summary>
        /// Digits and words mix in one run: looks_3 U+E3FB, looks U+E3FC, looks_4 through looks_6
        /// U+E3FD to U+E3FF, then looks_one U+E400 and looks_two U+E401. The spelled and numbered
        /// forms can't be converted by offset.
        /// </summary>
        public const string looks_3 = "\uE3FB";
        public const string looks_4 = "\uE3FD";
        public const string looks_5 = "\uE3FE";
        public const string looks_6 = "\uE3FF";
        public const string looks_one = "\uE400";
        public const string looks_two = "\uE401";
        public const string loop = "\uE863";
        public const string loupe = "\uE402";
        public const string low_density = "\uF79B";
        public const string low_priority = "\uE16D";
        public const string lowercase = "\uF48A";
        public const string loyalty = "\uE89A";
        public const string lte_mobiledata = "\uF02C";
        public const string lte_mobiledata_badge = "\uF7D9";
        public const string lte_plus_mobiledata = "\uF02D";
        public const string lte_plus_mobiledata_badge = "\uF7D8";
        public const string luggage = "\uF235";
        public const string lunch_dining = "\uEA61";
        public const string lyrics = "\uEC0B";
        public const string macro_auto = "\uF6F2";
        public const string macro_off = "\uF8D2";
        public const string magic_button = "\uF136";
        public const string magic_exchange = "\uF7F4";
        public const string magic_tether = "\uF7D7";
        public const string magnification_large = "\uF83D";
        public const string magnification_small = "\uF83C";
        public const string magnify_docked = "\uF7D6";
        public const string magnify_fullscreen = "\uF7D5";
        /// <summary>
        /// mail is one of the four U+E159 names listed at email.
        /// </summary>
        public const string mail = "\uE159";
        public const string mail_lock = "\uEC0A";
        public const string mail_off = "\uF48B";
        public const string mail_outline = "\uE159";
        public const string male = "\uE58E";
        public const string man = "\uE4EB";
        public const string man_2 = "\uF8E1";
        public const string man_3 = "\uF8E2";
        public const string man_4 = "\uF8E3";
        public const string manage_accounts = "\uF02E";
        public const string manage_history = "\uEBE7";
        public const string manage_search = "\uF02F";
        public const string manga = "\uF5E3";
        public const string manufacturing = "\uE726";
        public const string map = "\uE55B";
        public const string map_search = "\uF3CA";
        public const string maps_home_work = "\uF030";
        public const string maps_ugc = "\uEF58";
        public const string margin = "\uE9BB";
        public const string mark_as_unread = "\uE9BC";
        public const string mark_chat_read = "\uF18B";
        public const string mark_chat_unread = "\uF189";
        public const string mark_email_read = "\uF18C";
        public const string mark_email_unread = "\uF18A";
        public const string mark_unread_chat_alt = "\uEB9D";
        public const string markdown = "\uF552";
        public const string markdown_copy = "\uF553";
        public const string markdown_paste = "\uF554";
        public const string markunread = "\uE159";
        public const string markunread_mailbox = "\uE89B";
        public const string masked_transitions = "\uE72E";
        public const string masked_transitions_add = "\uF42B";
        public const string masks = "\uF218";
        public const string match_case = "\uF6F1";
        public const string match_case_off = "\uF36F";
        public const string match_word = "\uF6F0";
        public const string matter = "\uE907";
        public const string maximize = "\uE930";
        public const string measuring_tape = "\uF6AF";
        public const string media_bluetooth_off = "\uF031";
        public const string media_bluetooth_on = "\uF032";
        public const string media_link = "\uF83F";
        public const string media_output = "\uF4F2";
        public const string media_output_off = "\uF4F3";
        public const string mediation = "\uEFA7";
        public const string medical_information = "\uEBED";
        public const string medical_mask = "\uF80A";
        public const string medical_services = "\uF109";
        public const string medication = "\uF033";
        public const string medication_liquid = "\uEA87";
        public const string meeting_room = "\uEB4F";
        public const string memory = "\uE322";
        public const string memory_alt = "\uF7A3";
        public const string menstrual_health = "\uF6E1";
        public const string menu = "\uE5D2";
        public const string menu_book = "\uEA19";
        public const string menu_open = "\uE9BD";
        public const string merge = "\uEB98";
        public const string merge_type = "\uE252";
        public const string message = "\uE0C9";
        public const string metabolism = "\uE10B";
        public const string metro = "\uF474";
        public const string mfg_nest_yale_lock = "\uF11D";
        /// <summary>
        /// mic, keyboard_voice and mic_none all hold U+E31D.
        /// </summary>
        public const string mic = "\uE31D";
        public const string mic_alert = "\uF392";
        public const string mic_double = "\uF5D1";
        public const string mic_external_off = "\uEF59";
        public const string mic_external_on = "\uEF5A";
        public const string mic_none = "\uE31D";
        public const string mic_off = "\uE02B";
        public const string microbiology = "\uE10C";
        public const string microwave = "\uF204";
        public const string microwave_gen = "\uE847";
        public const string military_tech = "\uEA3F";
        public const string mimo = "\uE9BE";
        public const string mimo_disconnect = "\uE9BF";
        public const string mindfulness = "\uF6E0";
        public const string minimize = "\uE931";
        public const string minor_crash = "\uEBF1";
        public const string mintmark = "\uEFA9";
        /// <summary>
        /// missed_video_call and missed_video_call_filled share U+F0CE.
        /// </summary>
        public const string missed_video_call = "\uF0CE";
        public const string missed_video_call_filled = "\uF0CE";
        public const string missing_controller = "\uE701";
        public const string mist = "\uE188";
        public const string mitre = "\uF547";
        public const string mixture_med = "\uE4C8";
        public const string mms = "\uE618";
        public const string mobile_friendly = "\uE200";
        public const string mobile_hand = "\uF323";
        public const string mobile_hand_left = "\uF313";
        public const string mobile_hand_left_off = "\uF312";
        public const string mobile_hand_off = "\uF314";
        public const string mobile_loupe = "\uF322";
        public const string mobile_off = "\uE201";
        public const string mobile_screen_share = "\uE0E7";
        public const string mobile_screensaver = "\uF321";
        public const string mobile_sound_2 = "\uF318";
        public const string mobile_speaker = "\uF320";
        public const string mobiledata_off = "\uF034";
        /// <summary>
        /// mode is one of the five U+F097 names listed at create; its other suffixed forms here are
        /// distinct.
        /// </summary>
        public const string mode = "\uF097";
        public const string mode_comment = "\uE253";
        public const string mode_cool = "\uF166";
        public const string mode_cool_off = "\uF167";
        public const string mode_dual = "\uF557";
        public const string mode_edit = "\uF097";
        public const string mode_edit_outline = "\uF097";
        public const string mode_fan = "\uF168";
        public const string mode_fan_off = "\uEC17";
        public const string mode_heat = "\uF16A";
        public const string mode_heat_cool = "\uF16B";
        public const string mode_heat_off = "\uF16D";
        public const string mode_night = "\uF036";
        public const string mode_of_travel = "\uE7CE";
        public const string mode_off_on = "\uF16F";
        public const string mode_standby = "\uF037";
        public const string model_training = "\uF0CF";
        public const string modeling = "\uF3AA";
        public const string monetization_on = "\uE263";
        public const string money = "\uE57D";
        public const string money_bag = "\uF3EE";
        /// <summary>
        /// money_off and money_off_csred both hold U+F038.
        /// </summary>
        public const string money_off = "\uF038";
        public const string money_off_csred = "\uF038";
        public const string monitor = "\uEF5B";
        public const string monitor_heart = "\uEAA2";
        public const string monitor_weight = "\uF039";
        public const string monitor_weight_gain = "\uF6DF";
        public const string monitor_weight_loss = "\uF6DE";
        public const string monitoring = "\uF190";
        public const string monochrome_photos = "\uE403";
        public const string monorail = "\uF473";
        public const string mood = "\uEA22";
        public const string mood_bad = "\uE7F3";
        public const string moon_stars = "\uF34F";
        public const string mop = "\uE28D";
        /// <summary>
        /// moped and delivery_dining share U+EB28.
        /// </summary>
        public const string moped = "\uEB28";
        public const string more = "\uE619";
        public const string more_down = "\uF196";
        public const string more_horiz = "\uE5D3";
        public const string more_time = "\uEA5D";
        public const string more_up = "\uF197";
        public const string more_vert = "\uE5D4";
        public const string mosque = "\uEAB2";
        public const string motion_blur = "\uF0D0";
        public const string motion_mode = "\uF842";
        public const string motion_photos_auto = "\uF03A";
        public const string motion_photos_off = "\uE9C0";
        public const string motion_photos_on = "\uE9C1";
        /// <summary>
        /// motion_photos_pause and motion_photos_paused share U+F227, while motion_photos_off and
        /// motion_photos_on are U+E9C0 and U+E9C1.
        /// </summary>
        public const string motion_photos_pause = "\uF227";
        public const string motion_photos_paused = "\uF227";
        public const string motion_play = "\uF40B";
        public const string motion_sensor_active = "\uE792";
        public const string motion_sensor_alert = "\uE784";
        public const string motion_sensor_idle = "\uE783";
        public const string motion_sensor_urgent = "\uE78E";
        public const string motorcycle = "\uE91B";
        public const string mountain_flag = "\uF5E2";
        public const string mouse = "\uE323";
        public const string mouse_lock = "\uF490";
        public const string mouse_lock_off = "\uF48F";
        public const string move = "\uE740";
        public const string move_down = "\uEB61";
        public const string move_group = "\uF715";
        public const string move_item = "\uF1FF";
        public const string move_location = "\uE741";
        public const string move_selection_down = "\uF714";
        public const string move_selection_left = "\uF713";
        public const string move_selection_right = "\uF712";
        public const string move_selection_up = "\uF711";
        public const string move_to_inbox = "\uE168";
        public const string move_up = "\uEB64";
        public const string moved_location = "\uE594";
        /// <summary>
        /// movie and movie_creation both hold U+E404.
        /// </summary>
        public const string movie = "\uE404";
        public const string movie_creation = "\uE404";
        public const string movie_edit = "\uF840";
        public const string movie_filter = "\uE43A";
        public const string movie_info = "\uE02D";
        public const string movie_off = "\uF499";
        public const string moving = "\uE501";
        public const string moving_beds = "\uE73D";
        public const string moving_ministry = "\uE73E";
        public const string mp = "\uE9C3";
        public const string multicooker = "\uE293";
        public const string multiline_chart = "\uE6DF";
        public const string multimodal_hand_eye = "\uF41B";
        public const string multiple_airports = "\uEFAB";
        public const string multiple_stop = "\uF1B9";
        public const string museum = "\uEA36";
        public const string music_cast = "\uEB1A";
        /// <summary>
        /// music_note and audiotrack share U+E405.
        /// </summary>
        public const string music_note = "\uE405";
        public const string music_note_add = "\uF391";
        public const string music_off = "\uE440";
        public const string music_video = "\uE063";
        public const string my_location = "\uE55C";
        public const string mystery = "\uF5E1";
        public const string nat = "\uEF5C";
        public const string nature = "\uE406";
        public const string nature_people = "\uE407";
        public const string navigate_before = "\uE5CB";
        public const string navigate_next = "\uE5CC";
        public const string navigation = "\uE55D";
        public const string near_me = "\uE569";
        public const string near_me_disabled = "\uF1EF";
        public const string nearby = "\uE6B7";
        public const string nearby_error = "\uF03B";
        public const string nearby_off = "\uF03C";
        public const string nephrology = "\uE10D";
        public const string nest_audio = "\uEBBF";
        public const string nest_cam_floodlight = "\uF8B7";
        public const string nest_cam_indoor = "\uF11E";
        public const string nest_cam_iq = "\uF11F";
        public const string nest_cam_iq_outdoor = "\uF120";
        public const string nest_cam_magnet_mount = "\uF8B8";
        public const string nest_cam_outdoor = "\uF121";
        public const string nest_cam_stand = "\uF8B9";
        public const string nest_cam_wall_mount = "\uF8BA";
        public const string nest_cam_wired_stand = "\uEC16";
        public const string nest_clock_farsight_analog = "\uF8BB";
        public const string nest_clock_farsight_digital = "\uF8BC";
        public const string nest_connect = "\uF122";
        public const string nest_detect = "\uF123";
        public const string nest_display = "\uF124";
        public const string nest_display_max = "\uF125";
        public const string nest_doorbell_visitor = "\uF8BD";
        public const string nest_eco_leaf = "\uF8BE";
        public const string nest_farsight_weather = "\uF8BF";
        public const string nest_found_savings = "\uF8C0";
        public const string nest_gale_wifi = "\uF579";
        public const string nest_heat_link_e = "\uF126";
        public const string nest_heat_link_gen_3 = "\uF127";
        public const string nest_hello_doorbell = "\uE82C";
        public const string nest_locator_tag = "\uF8C1";
        public const string nest_mini = "\uE789";
        public const string nest_multi_room = "\uF8C2";
        public const string nest_protect = "\uE68E";
        public const string nest_remote = "\uF5DB";
        public const string nest_remote_comfort_sensor = "\uF12A";
        public const string nest_secure_alarm = "\uF12B";
        public const string nest_sunblock = "\uF8C3";
        public const string nest_tag = "\uF8C1";
        public const string nest_thermostat = "\uE68F";
        public const string nest_thermostat_e_eu = "\uF12D";
        public const string nest_thermostat_gen_3 = "\uF12E";
        public const string nest_thermostat_sensor = "\uF12F";
        public const string nest_thermostat_sensor_eu = "\uF130";
        public const string nest_thermostat_zirconium_eu = "\uF131";
        public const string nest_true_radiant = "\uF8C4";
        public const string nest_wake_on_approach = "\uF8C5";
        public const string nest_wake_on_press = "\uF8C6";
        public const string nest_wifi_gale = "\uF132";
        public const string nest_wifi_mistral = "\uF133";
        public const string nest_wifi_point = "\uF134";
        public const string nest_wifi_point_vento = "\uF134";
        public const string nest_wifi_pro = "\uF56B";
        public const string nest_wifi_pro_2 = "\uF56A";
        public const string nest_wifi_router = "\uF133";
        public const string network_cell = "\uE1B9";
        public const string network_check = "\uE640";
        public const string network_intel_node = "\uF371";
        public const string network_intelligence = "\uEFAC";
        public const string network_intelligence_history = "\uF5F6";
        public const string network_intelligence_update = "\uF5F5";
        public const string network_locked = "\uE61A";
        public const string network_manage = "\uF7AB";
        public const string network_node = "\uF56E";
        public const string network_ping = "\uEBCA";
        public const string network_wifi = "\uE1BA";
        /// <summary>
        /// The wifi bar numbers don't rise with their codes: 1_bar is U+EBE4, 2_bar U+EBD6 and
        /// 3_bar U+EBE1. The _locked forms instead run downward, from U+F58F to U+F58D.
        /// </summary>
        public const string network_wifi_1_bar = "\uEBE4";
        public const string network_wifi_1_bar_locked = "\uF58F";
        public const string network_wifi_2_bar = "\uEBD6";
        public const string network_wifi_2_bar_locked = "\uF58E";
        public const string network_wifi_3_bar = "\uEBE1";
        public const string network_wifi_3_bar_locked = "\uF58D";
        public const string network_wifi_locked = "\uF532";
        public const string neurology = "\uE10E";
        public const string new_label = "\uE609";
        public const string new_releases = "\uEF76";
        public const string new_window = "\uF710";
        public const string news = "\uE032";
        public const string newsmode = "\uEFAD";
        public const string newspaper = "\uEB81";
        public const string newsstand = "\uE9C4";
        public const string next_plan = "\uEF5D";
        public const string next_week = "\uE16A";
        public const string nfc = "\uE1BB";
        public const string nfc_off = "\uF369";
        public const string night_shelter = "\uF1F1";
        public const string night_sight_auto = "\uF1D7";
        public const string night_sight_auto_off = "\uF1F9";
        public const string night_sight_max = "\uF6C3";
        public const string nightlife = "\uEA62";
        /// <summary>
        /// nightlight and nightlight_round share U+F03D.
        /// </summary>
        public const string nightlight = "\uF03D";
        public const string nightlight_round = "\uF03D";
        public const string nights_stay = "\uEA46";
        public const string no_accounts = "\uF03E";
        public const string no_adult_content = "\uF8FE";
        public const string no_backpack = "\uF237";
        public const string no_crash = "\uEBF0";
        public const string no_drinks = "\uF1A5";
        public const string no_encryption = "\uF03F";
        public const string no_encryption_gmailerrorred = "\uF03F";
        public const string no_flash = "\uF1A6";
        public const string no_food = "\uF1A7";
        public const string no_luggage = "\uF23B";
        public const string no_meals = "\uF1D6";
        public const string no_meeting_room = "\uEB4E";
        public const string no_photography = "\uF1A8";
        public const string no_sim = "\uE1CE";
        public const string no_sound = "\uE710";
        public const string no_stroller = "\uF1AF";
        public const string no_transfer = "\uF1D5";
        public const string noise_aware = "\uEBEC";
        public const string noise_control_off = "\uEBF3";
        public const string noise_control_on = "\uF8A8";
        public const string nordic_walking = "\uE50E";
        public const string north = "\uF1E0";
        public const string north_east = "\uF1E1";
        public const string north_west = "\uF1E2";
        public const string not_accessible = "\uF0FE";
        public const string not_accessible_forward = "\uF54A";
        /// <summary>
        /// not_interested is one of the four U+F08C names listed at block.
        /// </summary>
        public const string not_interested = "\uF08C";
        public const string not_listed_location = "\uE575";
        public const string not_started = "\uF0D1";
        /// <summary>
        /// note is one of the three U+E66D names listed at draft; note_add and note_alt are
        /// distinct.
        /// </summary>
        public const string note = "\uE66D";
        public const string note_add = "\uE89C";
        public const string note_alt = "\uF040";
        public const string note_stack = "\uF562";
        public const string note_stack_add = "\uF563";
        public const string notes = "\uE26C";
        public const string notification_add = "\uE399";
        public const string notification_important = "\uE004";
        public const string notification_multiple = "\uE6C2";
        public const string notification_settings = "\uF367";
        public const string notification_sound = "\uF353";
        /// <summary>
        /// notifications and notifications_none share U+E7F5.
        /// </summary>
        public const string notifications = "\uE7F5";
        public const string notifications_active = "\uE7F7";
        public const string notifications_none = "\uE7F5";
        public const string notifications_off = "\uE7F6";
        public const string notifications_paused = "\uE7F8";
        public const string notifications_unread = "\uF4FE";
        public const string numbers = "\uEAC7";
        public const string nutrition = "\uE110";
        public const string ods = "\uE6E8";
        public const string odt = "\uE6E9";
        public const string offline_bolt = "\uE932";
        public const string offline_pin = "\uE90A";
        public const string offline_pin_off = "\uF4D0";
        public const string offline_share = "\uE9C5";
        public const string oil_barrel = "\uEC15";
        public const string on_device_training = "\uEBFD";
        public const string on_hub_device = "\uE6C3";
        public const string oncology = "\uE114";
        /// <summary>
        /// ondemand_video and live_tv both hold U+E63A.
        /// </summary>
        public const string ondemand_video = "\uE63A";
        public const string online_prediction = "\uF0EB";
        public const string onsen = "\uF6F8";
        public const string opacity = "\uE91C";
        public const string open_in_browser = "\uE89D";
        public const string open_in_full = "\uF1CE";
        /// <summary>
        /// open_in_new and launch share U+E89E.
        /// </summary>
        public const string open_in_new = "\uE89E";
        public const string open_in_new_down = "\uF70F";
        public const string open_in_new_off = "\uE4F6";
        public const string open_in_phone = "\uE702";
        public const string open_jam = "\uEFAE";
        public const string open_run = "\uF4B7";
        public const string open_with = "\uE89F";
        public const string ophthalmology = "\uE115";
        public const string oral_disease = "\uE116";
        public const string orbit = "\uF426";
        public const string order_approve = "\uF812";
        public const string order_play = "\uF811";
        public const string orders = "\uEB14";
        public const string orthopedics = "\uF897";
        public const string other_admission = "\uE47B";
        public const string other_houses = "\uE58C";
        public const string outbound = "\uE1CA";
        public const string outbox = "\uEF5F";
        public const string outbox_alt = "\uEB17";
        public const string outdoor_garden = "\uE205";
        public const string outdoor_grill = "\uEA47";
        public const string outgoing_mail = "\uF0D2";
        public const string outlet = "\uF1D4";
        public const string outlined_flag = "\uF0C6";
        public const string outpatient = "\uE118";
        public const string outpatient_med = "\uE119";
        public const string output = "\uEBBE";
        public const string output_circle = "\uF70E";
        public const string oven = "\uE9C7";
        public const string oven_gen = "\uE843";
        public const string overview = "\uE4A7";
        public const string overview_key = "\uF7D4";
        public const string owl = "\uF3B4";
        public const string oxygen_saturation = "\uE4DE";
        public const string p2p = "\uF52A";
        public const string pace = "\uF6B8";
        public const string pacemaker = "\uE656";
        public const string package = "\uE48F";
        public const string package_2 = "\uF569";
        public const string padding = "\uE9C8";
        public const string page_control = "\uE731";
        public const string page_footer = "\uF383";
        public const string page_header = "\uF384";
        public const string page_info = "\uF614";
        public const string pageless = "\uF509";
        public const string pages = "\uE7F9";
        public const string pageview = "\uE8A0";
        public const string paid = "\uF041";
        /// <summary>
        /// palette equals color_lens at U+E40A.
        /// </summary>
        public const string palette = "\uE40A";
        public const string pallet = "\uF86A";
        public const string pan_tool = "\uE925";
        public const string pan_tool_alt = "\uEBB9";
        public const string pan_zoom = "\uF655";
        public const string panorama = "\uE40B";
        public const string panorama_fish_eye = "\uE40C";
        public const string panorama_horizontal = "\uE40D";
        public const string panorama_photosphere = "\uE9C9";
        public const string panorama_vertical = "\uE40E";
        public const string panorama_wide_angle = "\uE40F";
        public const string paragliding = "\uE50F";
        public const string park = "\uEA63";
        public const string partly_cloudy_day = "\uF172";
        public const string partly_cloudy_night = "\uF174";
        public const string partner_exchange = "\uF7F9";
        public const string partner_reports = "\uEFAF";
        public const string party_mode = "\uE7FA";
        public const string passkey = "\uF87F";
        public const string password = "\uF042";
        public const string password_2 = "\uF4A9";
        public const string password_2_off = "\uF4A8";
        public const string patient_list = "\uE653";
        public const string pattern = "\uF043";
        /// <summary>
        /// pause_circle, pause_circle_filled and pause_circle_outline all hold U+E1A2.
        /// </summary>
        public const string pause = "\uE034";
        public const string pause_circle = "\uE1A2";
        public const string pause_circle_filled = "\uE1A2";
        public const string pause_circle_outline = "\uE1A2";
        public const string pause_presentation = "\uE0EA";
        /// <summary>
        /// payment and credit_card share U+E8A1.
        /// </summary>
        public const string payment = "\uE8A1";
        public const string payments = "\uEF63";
        public const string pedal_bike = "\uEB29";
        public const string pediatrics = "\uE11D";
        /// <summary>
        /// The pen sizes fall one code point per step, from pen_size_1 at U+F755 to pen_size_5 at
        /// U+F751. eraser_size and highlighter_size above run the same way, from U+F3FC and U+F76B.
        /// </summary>
        public const string pen_size_1 = "\uF755";
        public const string pen_size_2 = "\uF754";
        public const string pen_size_3 = "\uF753";
        public const string pen_size_4 = "\uF752";
        public const string pen_size_5 = "\uF751";
        public const string pending = "\uEF64";
        public const string pending_actions = "\uF1BB";
        public const string pentagon = "\uEB50";
        /// <summary>
        /// people is one of the four U+EA21 names listed at group.
        /// </summary>
        public const string people = "\uEA21";
        public const string people_alt = "\uEA21";
        public const string people_outline = "\uEA21";
        public const string percent = "\uEB58";
        public const string performance_max = "\uE51A";
        public const string pergola = "\uE203";
        public const string perm_camera_mic = "\uE8A2";
        public const string perm_contact_calendar = "\uE8A3";
        public const string perm_data_setting = "\uE8A4";
        public const string perm_device_information = "\uE8A5";
        /// <summary>
        /// perm_identity, person, person_filled and person_outline all hold U+F0D3.
        /// </summary>
        public const string perm_identity = "\uF0D3";
        public const string perm_media = "\uE8A7";
        public const string perm_phone_msg = "\uE8A8";
        public const string perm_scan_wifi = "\uE8A9";
        public const string person = "\uF0D3";
        /// <summary>
        /// person_2 to person_4 are U+F8E4 to U+F8E6, inside one contiguous stretch from
        /// diversity_1 at U+F8D7 to woman_2 at U+F8E7. That stretch passes through face_2 to
        /// face_6, groups_2, groups_3 and man_2 to man_4. Each family's numbered run therefore has
        /// no room to grow in place.
        /// </summary>
        public const string person_2 = "\uF8E4";
        public const string person_3 = "\uF8E5";
        public const string person_4 = "\uF8E6";
        /// <summary>
        /// person_add and person_add_alt share U+EA4D.
        /// </summary>
        public const string person_add = "\uEA4D";
        public const string person_add_alt = "\uEA4D";
        public const string person_add_disabled = "\uE9CB";
        public const string person_alert = "\uF567";
        public const string person_apron = "\uF5A3";
        public const string person_book = "\uF5E8";
        public const string person_cancel = "\uF566";
        public const string person_celebrate = "\uF7FE";
        public const string person_check = "\uF565";
        public const string person_edit = "\uF4FA";
        public const string person_filled = "\uF0D3";
        public const string person_off = "\uE510";
        public const string person_outline = "\uF0D3";
        public const string person_pin = "\uE55A";
        public const string person_pin_circle = "\uE56A";
        public const string person_play = "\uF7FD";
        public const string person_raised_hand = "\uF59A";
        public const string person_remove = "\uEF66";
        public const string person_search = "\uF106";
        public const string person_shield = "\uE384";
        public const string personal_bag = "\uEB0E";
        public const string personal_bag_off = "\uEB0F";
        public const string personal_bag_question = "\uEB10";
        public const string personal_injury = "\uE6DA";
        public const string personal_places = "\uE703";
        /// <summary>
        /// personal_video and tv both hold U+E63B.
        /// </summary>
        public const string personal_video = "\uE63B";
        public const string pest_control = "\uF0FA";
        public const string pest_control_rodent = "\uF0FD";
        public const string pet_supplies = "\uEFB1";
        public const string pets = "\uE91D";
        public const string phishing = "\uEAD7";
        public const string phone = "\uF0D4";
        public const string phone_alt = "\uF0D4";
        public const string phone_android = "\uE324";
        public const string phone_bluetooth_speaker = "\uE61B";
        public const string phone_callback = "\uE649";
        public const string phone_disabled = "\uE9CC";
        public const string phone_enabled = "\uE9CD";
        public const string phone_forwarded = "\uE61C";
        public const string phone_in_talk = "\uE61D";
        public const string phone_iphone = "\uE325";
        public const string phone_locked = "\uE61E";
        public const string phone_missed = "\uE61F";
        public const string phone_paused = "\uE620";
        public const string phonelink = "\uE326";
        public const string phonelink_erase = "\uE0DB";
        public const string phonelink_lock = "\uE0DC";
        public const string phonelink_off = "\uE327";
        public const string phonelink_ring = "\uE0DD";
        public const string phonelink_ring_off = "\uF7AA";
        /// <summary>
        /// phonelink_setup shares U+EF41 with app_settings_alt.
        /// </summary>
        public const string phonelink_setup = "\uEF41";
        /// <summary>
        /// photo and photo_size_select_actual share U+E432, while the large and small select forms
        /// are U+E433 and U+E434.
        /// </summary>
        public const string photo = "\uE432";
        public const string photo_album = "\uE411";
        public const string photo_auto_merge = "\uF530";
        public const string photo_camera = "\uE412";
        public const string photo_camera_back = "\uEF68";
        public const string photo_camera_front = "\uEF69";
        public const string photo_filter = "\uE43B";
        public const string photo_frame = "\uF0D9";
        public const string photo_library = "\uE413";
        public const string photo_prints = "\uEFB2";
        public const string photo_size_select_actual = "\uE432";
        public const string photo_size_select_large = "\uE433";
        public const string photo_size_select_small = "\uE434";
        public const string php = "\uEB8F";
        public const string physical_therapy = "\uE11E";
        public const string piano = "\uE521";
        public const string piano_off = "\uE520";
        public const string picture_as_pdf = "\uE415";
        public const string picture_in_picture = "\uE8AA";
        public const string picture_in_picture_alt = "\uE911";
        public const string picture_in_picture_center = "\uF550";
        public const string picture_in_picture_large = "\uF54F";
        public const string picture_in_picture_medium = "\uF54E";
        public const string picture_in_picture_mobile = "\uF517";
        public const string picture_in_picture_off = "\uF52F";
        public const string picture_in_picture_small = "\uF54D";
        /// <summary>
        /// pie_chart, pie_chart_filled, pie_chart_outline and pie_chart_outlined all hold U+F0DA.
        /// </summary>
        public const string pie_chart = "\uF0DA";
        public const string pie_chart_filled = "\uF0DA";
        public const string pie_chart_outline = "\uF0DA";
        public const string pie_chart_outlined = "\uF0DA";
        public const string pill = "\uE11F";
        public const string pill_off = "\uF809";
        public const string pin = "\uF045";
        public const string pin_drop = "\uE55E";
        public const string pin_end = "\uE767";
        public const string pin_invoke = "\uE763";
        public const string pinboard = "\uF3AB";
        public const string pinboard_unread = "\uF3AC";
        public const string pinch = "\uEB38";
        public const string pinch_zoom_in = "\uF1FA";
        public const string pinch_zoom_out = "\uF1FB";
        public const string pip = "\uF64D";
        public const string pip_exit = "\uF70D";
        public const string pivot_table_chart = "\uE9CE";
        public const string place = "\uF1DB";
        public const string place_item = "\uF1F0";
        public const string plagiarism = "\uEA5A";
        public const string planet = "\uF387";
        public const string planner_banner_ad_pt = "\uE692";
        public const string planner_review = "\uE694";
        public const string play_arrow = "\uE037";
        public const string play_circle = "\uE1C4";
        public const string play_disabled = "\uEF6A";
        public const string play_for_work = "\uE906";
        public const string play_lesson = "\uF047";
        /// <summary>
        /// play_music and genres share U+E6EE.
        /// </summary>
        public const string play_music = "\uE6EE";
        public const string play_pause = "\uF137";
        public const string play_shapes = "\uF7FC";
        public const string playing_cards = "\uF5DC";
        public const string playlist_add = "\uE03B";
        public const string playlist_add_check = "\uE065";
        public const string playlist_add_check_circle = "\uE7E6";
        public const string playlist_add_circle = "\uE7E5";
        public const string playlist_play = "\uE05F";
        public const string playlist_remove = "\uEB80";
        public const string plug_connect = "\uF35A";
        public const string plumbing = "\uF107";
        /// <summary>
        /// plus_one equals exposure_plus_1 at U+E800.
        /// </summary>
        public const string plus_one = "\uE800";
        public const string podcasts = "\uF048";
        public const string podiatry = "\uE120";
        public const string podium = "\uF7FB";
        public const string point_of_sale = "\uF17E";
        public const string point_scan = "\uF70C";
        public const string poker_chip = "\uF49B";
        public const string policy = "\uEA17";
        public const string policy_alert = "\uF407";
        public const string poll = "\uF0CC";
        public const string polyline = "\uEBBB";
        public const string polymer = "\uE8AB";
        public const string pool = "\uEB48";
        public const string portable_wifi_off = "\uF087";
        public const string portrait = "\uE851";
        public const string position_bottom_left = "\uF70B";
        public const string position_bottom_right = "\uF70A";
        public const string position_top_right = "\uF709";
        public const string post = "\uE705";
        public const string post_add = "\uEA20";
        public const string potted_plant = "\uF8AA";
        public const string power = "\uE63C";
        public const string power_input = "\uE336";
        public const string power_off = "\uE646";
        public const string power_rounded = "\uF8C7";
        public const string power_settings_circle = "\uF418";
        /// <summary>
        /// power_settings_new and power_rounded share U+F8C7.
        /// </summary>
        public const string power_settings_new = "\uF8C7";
        public const string prayer_times = "\uF838";
        public const string precision_manufacturing = "\uF049";
        public const string pregnancy = "\uF5F1";
        /// <summary>
        /// pregnancy and pregnant_woman both hold U+F5F1.
        /// </summary>
        public const string pregnant_woman = "\uF5F1";
        public const string preliminary = "\uE7D8";
        public const string prescriptions = "\uE121";
        public const string present_to_all = "\uE0DF";
        public const string preview = "\uF1C5";
        public const string preview_off = "\uF7AF";
        public const string price_change = "\uF04A";
        public const string price_check = "\uF04B";
        public const string print = "\uE8AD";
        public const string print_add = "\uF7A2";
        public const string print_connect = "\uF7A1";
        public const string print_disabled = "\uE9CF";
        public const string print_error = "\uF7A0";
        public const string print_lock = "\uF651";
        public const string priority = "\uE19F";
        public const string priority_high = "\uE645";
        public const string privacy = "\uF148";
        public const string privacy_tip = "\uF0DC";
        public const string private_connectivity = "\uE744";
        public const string problem = "\uE122";
        public const string procedure = "\uE651";
        public const string process_chart = "\uF855";
        public const string production_quantity_limits = "\uE1D1";
        public const string productivity = "\uE296";
        public const string progress_activity = "\uE9D0";
        public const string prompt_suggestion = "\uF4F6";
        public const string propane = "\uEC14";
        public const string propane_tank = "\uEC13";
        public const string psychiatry = "\uE123";
        public const string psychology = "\uEA4A";
        public const string psychology_alt = "\uF8EA";
        /// <summary>
        /// public is a C# keyword, so the field is _public; its value is U+E80B.
        /// </summary>
        public const string _public = "\uE80B";
        public const string public_off = "\uF1CA";
        public const string publish = "\uE255";
        public const string published_with_changes = "\uF232";
        public const string pulmonology = "\uE124";
        public const string pulse_alert = "\uF501";
        public const string punch_clock = "\uEAA8";
        public const string push_pin = "\uF10D";
        public const string qr_code = "\uEF6B";
        public const string qr_code_2 = "\uE00A";
        public const string qr_code_2_add = "\uF658";
        public const string qr_code_scanner = "\uF206";
        public const string query_builder = "\uEFD6";
        public const string query_stats = "\uE4FC";
        /// <summary>
        /// question_answer and forum share U+E8AF.
        /// </summary>
        public const string question_answer = "\uE8AF";
        public const string question_exchange = "\uF7F3";
        public const string question_mark = "\uEB8B";
        /// <summary>
        /// queue and library_add both hold U+E03C.
        /// </summary>
        public const string queue = "\uE03C";
        public const string queue_music = "\uE03D";
        public const string queue_play_next = "\uE066";
        public const string quick_phrases = "\uE7D1";
        public const string quick_reference = "\uE46E";
        public const string quick_reference_all = "\uF801";
        public const string quick_reorder = "\uEB15";
        public const string quickreply = "\uEF6C";
        public const string quiet_time = "\uF159";
        public const string quiet_time_active = "\uEB76";
        public const string quiz = "\uF04C";
        public const string r_mobiledata = "\uF04D";
        public const string radar = "\uF04E";
        public const string radio = "\uE03E";
        public const string radio_button_checked = "\uE837";
        public const string radio_button_partial = "\uF560";
        public const string radio_button_unchecked = "\uE836";
        public const string radiology = "\uE125";
        public const string railway_alert = "\uE9D1";
        public const string railway_alert_2 = "\uF461";
        public const string rainy = "\uF176";
        public const string rainy_heavy = "\uF61F";
        public const string rainy_light = "\uF61E";
        public const string rainy_snow = "\uF61D";
        public const string ramen_dining = "\uEA64";
        public const string ramp_left = "\uEB9C";
        public const string ramp_right = "\uEB96";
        public const string range_hood = "\uE1EA";
        public const string rate_review = "\uE560";
        public const string rate_review_rtl = "\uE706";
        public const string raven = "\uF555";
        public const string raw_off = "\uF04F";
        public const string raw_on = "\uF050";
        public const string read_more = "\uEF6D";
        public const string readiness_score = "\uF6DD";
        public const string real_estate_agent = "\uE73A";
        public const string rear_camera = "\uF6C2";
        public const string rebase = "\uF845";
        public const string rebase_edit = "\uF846";
        public const string receipt = "\uE8B0";
        public const string receipt_long = "\uEF6E";
        public const string receipt_long_off = "\uF40A";
        public const string recent_actors = "\uE03F";
        public const string recent_patient = "\uF808";
        public const string recenter = "\uF4C0";
        public const string recommend = "\uE9D2";
        public const string record_voice_over = "\uE91F";
        public const string rectangle = "\uEB54";
        public const string recycling = "\uE760";
        /// <summary>
        /// redeem and card_giftcard share U+E8F6.
        /// </summary>
        public const string redeem = "\uE8F6";
        public const string redo = "\uE15A";
        public const string reduce_capacity = "\uF21C";
        public const string refresh = "\uE5D5";
        public const string regular_expression = "\uF750";
        public const string relax = "\uF6DC";
        public const string release_alert = "\uF654";
        public const string remember_me = "\uF051";
        /// <summary>
        /// reminder and reminders_alt share U+E6C6.
        /// </summary>
        public const string reminder = "\uE6C6";
        public const string reminders_alt = "\uE6C6";
        public const string remote_gen = "\uE83E";
        /// <summary>
        /// remove is a contextual keyword, used in event accessors, and is legal unescaped; it
        /// holds U+E15B.
        /// </summary>
        public const string remove = "\uE15B";
        public const string remove_circle = "\uF08F";
        public const string remove_circle_outline = "\uF08F";
        public const string remove_done = "\uE9D3";
        public const string remove_from_queue = "\uE067";
        public const string remove_moderator = "\uE9D4";
        /// <summary>
        /// remove_red_eye and visibility share U+E8F4.
        /// </summary>
        public const string remove_red_eye = "\uE8F4";
        public const string remove_road = "\uEBFC";
        public const string remove_selection = "\uE9D5";
        public const string remove_shopping_cart = "\uE928";
        public const string reopen_window = "\uF708";
        public const string reorder = "\uE8FE";
        public const string repartition = "\uF8E8";
        public const string repeat = "\uE040";
        public const string repeat_on = "\uE9D6";
        public const string repeat_one = "\uE041";
        public const string repeat_one_on = "\uE9D7";
        public const string replace_audio = "\uF451";
        public const string replace_image = "\uF450";
        public const string replace_video = "\uF44F";
        public const string replay = "\uE042";
        /// <summary>
        /// The replay seconds follow string order, not number order: replay_10 U+E059, replay_30
        /// U+E05A, replay_5 U+E05B.
        /// </summary>
        public const string replay_10 = "\uE059";
        public const string replay_30 = "\uE05A";
        public const string replay_5 = "\uE05B";
        public const string replay_circle_filled = "\uE9D8";
        public const string reply = "\uE15E";
        public const string reply_all = "\uE15F";
        public const string report = "\uF052";
        public const string report_gmailerrorred = "\uF052";
        public const string report_off = "\uE170";
        /// <summary>
        /// report_problem, warning and warning_amber all hold U+F083.
        /// </summary>
        public const string report_problem = "\uF083";
        public const string request_page = "\uF22C";
        public const string request_quote = "\uF1B6";
        public const string reset_brightness = "\uF482";
        public const string reset_focus = "\uF481";
        public const string reset_image = "\uF824";
        public const string reset_iso = "\uF480";
        public const string reset_settings = "\uF47F";
        public const string reset_shadow = "\uF47E";
        public const string reset_shutter_speed = "\uF47D";
        public const string reset_tv = "\uE9D9";
        public const string reset_white_balance = "\uF47C";
        public const string reset_wrench = "\uF56C";
        public const string resize = "\uF707";
        public const string respiratory_rate = "\uE127";
        public const string responsive_layout = "\uE9DA";
        public const string restart_alt = "\uF053";
        public const string restaurant = "\uE56C";
        public const string restaurant_menu = "\uE561";
        public const string restore = "\uE8B3";
        public const string restore_from_trash = "\uE938";
        public const string restore_page = "\uE929";
        public const string resume = "\uF7D0";
        /// <summary>
        /// reviews shares U+F07C with the keyword-escaped _try.
        /// </summary>
        public const string reviews = "\uF07C";
        public const string rewarded_ads = "\uEFB6";
        public const string rheumatology = "\uE128";
        public const string rib_cage = "\uF898";
        public const string rice_bowl = "\uF1F5";
        public const string right_click = "\uF706";
        public const string right_panel_close = "\uF705";
        public const string right_panel_open = "\uF704";
        /// <summary>
        /// ring_volume and ring_volume_filled share U+F0DD.
        /// </summary>
        public const string ring_volume = "\uF0DD";
        public const string ring_volume_filled = "\uF0DD";
        public const string ripples = "\uE9DB";
        public const string road = "\uF472";
        public const string robot = "\uF882";
        public const string robot_2 = "\uF5D0";
        public const string rocket = "\uEBA5";
        public const string rocket_launch = "\uEB9B";
        public const string roller_shades = "\uEC12";
        public const string roller_shades_closed = "\uEC11";
        public const string roller_skating = "\uEBCD";
        public const string roofing = "\uF201";
        public const string room = "\uF1DB";
        public const string room_preferences = "\uF1B8";
        public const string room_service = "\uEB49";
        public const string rotate_90_degrees_ccw = "\uE418";
        public const string rotate_90_degrees_cw = "\uEAAB";
        public const string rotate_auto = "\uF417";
        public const string rotate_left = "\uE419";
        public const string rotate_right = "\uE41A";
        public const string roundabout_left = "\uEB99";
        public const string roundabout_right = "\uEBA3";
        public const string rounded_corner = "\uE920";
        public const string route = "\uEACD";
        public const string router = "\uE328";
        public const string router_off = "\uF2F4";
        public const string routine = "\uE20C";
        public const string rowing = "\uE921";
        public const string rss_feed = "\uE0E5";
        public const string rsvp = "\uF055";
        public const string rtt = "\uE9AD";
        public const string rubric = "\uEB27";
        public const string rule = "\uF1C2";
        public const string rule_folder = "\uF1C9";
        public const string rule_settings = "\uF64C";
        public const string run_circle = "\uEF6F";
        public const string running_with_errors = "\uE51D";
        public const string rv_hookup = "\uE642";
        public const string safety_check = "\uEBEF";
        public const string safety_check_off = "\uF59D";
        public const string safety_divider = "\uE1CC";
        public const string sailing = "\uE502";
        public const string salinity = "\uF876";
        public const string sanitizer = "\uF21D";
        public const string satellite = "\uE562";
        public const string satellite_alt = "\uEB3A";
        public const string sauna = "\uF6F7";
        public const string save = "\uE161";
        /// <summary>
        /// save_alt is one of the four U+F090 names listed at download, unrelated to save at
        /// U+E161.
        /// </summary>
        public const string save_alt = "\uF090";
        public const string save_as = "\uEB60";
        public const string save_clock = "\uF398";
        public const string saved_search = "\uEA11";
        public const string savings = "\uE2EB";
        public const string scale = "\uEB5F";
        public const string scan = "\uF74E";
        public const string scan_delete = "\uF74F";
        public const string scanner = "\uE329";
        public const string scatter_plot = "\uE268";
        public const string scene = "\uE2A7";
        public const string schedule = "\uEFD6";
        public const string schedule_send = "\uEA0A";
        public const string schema = "\uE4FD";
        public const string school = "\uE80C";
        public const string science = "\uEA4B";
        public const string science_off = "\uF542";
        public const string scooter = "\uF471";
        public const string score = "\uE269";
        public const string scoreboard = "\uEBD0";
        public const string screen_lock_landscape = "\uE1BE";
        public const string screen_lock_portrait = "\uE1BF";
        public const string screen_lock_rotation = "\uE1C0";
        public const string screen_record = "\uF679";
        public const string screen_rotation = "\uE1C1";
        public const string screen_rotation_alt = "\uEBEE";
        public const string screen_rotation_up = "\uF678";
        public const string screen_search_desktop = "\uEF70";
        public const string screen_share = "\uE0E2";
        public const string screenshot = "\uF056";
        public const string screenshot_frame = "\uF677";
        public const string screenshot_frame_2 = "\uF374";
        public const string screenshot_keyboard = "\uF7D3";
        public const string screenshot_monitor = "\uEC08";
        public const string screenshot_region = "\uF7D2";
        public const string screenshot_tablet = "\uF697";
        public const string script = "\uF45F";
        public const string scrollable_header = "\uE9DC";
        public const string scuba_diving = "\uEBCE";
        public const string sd = "\uE9DD";
        /// <summary>
        /// sd_card and sd_storage share U+E623, and sd_card_alert shares U+F057 with
        /// sim_card_alert.
        /// </summary>
        public const string sd_card = "\uE623";
        public const string sd_card_alert = "\uF057";
        public const string sd_storage = "\uE623";
        public const string sdk = "\uE720";
        public const string search = "\uE8B6";
        public const string search_activity = "\uF3E5";
        public const string search_check = "\uF800";
        public const string search_check_2 = "\uF469";
        public const string search_hands_free = "\uE696";
        public const string search_insights = "\uF4BC";
        public const string search_off = "\uEA76";
        public const string seat_cool_left = "\uF331";
        public const string seat_cool_right = "\uF330";
        public const string seat_heat_left = "\uF32F";
        public const string seat_heat_right = "\uF32E";
        public const string seat_vent_left = "\uF32D";
        public const string seat_vent_right = "\uF32C";
        public const string security = "\uE32A";
        public const string security_key = "\uF503";
        /// <summary>
        /// security_update, system_security_update and system_update all hold U+F072, and the _good
        /// and _warning pairs follow at U+F073 and U+F074. verified_user instead matches gpp_good
        /// at U+F013.
        /// </summary>
        public const string security_update = "\uF072";
        public const string security_update_good = "\uF073";
        public const string security_update_warning = "\uF074";
        public const string segment = "\uE94B";
        /// <summary>
        /// select is a contextual keyword in query expressions and is legal unescaped; it holds
        /// U+F74D, distinct from select_all at U+E162.
        /// </summary>
        public const string select = "\uF74D";
        public const string select_all = "\uE162";
        public const string select_check_box = "\uF1FE";
        public const string select_to_speak = "\uF7CF";
        public const string select_window = "\uE6FA";
        public const string select_window_2 = "\uF4C8";
        public const string select_window_off = "\uE506";
        public const string self_care = "\uF86D";
        public const string self_improvement = "\uEA78";
        public const string sell = "\uF05B";
        public const string send = "\uE163";
        public const string send_and_archive = "\uEA0C";
        public const string send_money = "\uE8B7";
        public const string send_time_extension = "\uEADB";
        public const string send_to_mobile = "\uF05C";
        public const string sensor_door = "\uF1B5";
        public const string sensor_occupied = "\uEC10";
        public const string sensor_window = "\uF1B4";
        public const string sensors = "\uE51E";
        public const string sensors_krx = "\uF556";
        public const string sensors_krx_off = "\uF515";
        public const string sensors_off = "\uE51F";
        public const string sentiment_calm = "\uF6A7";
        public const string sentiment_content = "\uF6A6";
        public const string sentiment_dissatisfied = "\uE811";
        public const string sentiment_excited = "\uF6A5";
        public const string sentiment_extremely_dissatisfied = "\uF194";
        public const string sentiment_frustrated = "\uF6A4";
        public const string sentiment_neutral = "\uE812";
        public const string sentiment_sad = "\uF6A3";
        /// <summary>
        /// sentiment_satisfied and sentiment_satisfied_alt share U+E813.
        /// </summary>
        public const string sentiment_satisfied = "\uE813";
        public const string sentiment_satisfied_alt = "\uE813";
        public const string sentiment_stressed = "\uF6A2";
        public const string sentiment_very_dissatisfied = "\uE814";
        public const string sentiment_very_satisfied = "\uE815";
        public const string sentiment_worried = "\uF6A1";
        public const string serif = "\uF4AC";
        public const string server_person = "\uF3BD";
        public const string service_toolbox = "\uE717";
        public const string set_meal = "\uF1EA";
        public const string settings = "\uE8B8";
        public const string settings_accessibility = "\uF05D";
        public const string settings_account_box = "\uF835";
        public const string settings_alert = "\uF143";
        public const string settings_applications = "\uE8B9";
        public const string settings_b_roll = "\uF625";
        public const string settings_backup_restore = "\uE8BA";
        public const string settings_bluetooth = "\uE8BB";
        public const string settings_brightness = "\uE8BD";
        public const string settings_cell = "\uE8BC";
        public const string settings_cinematic_blur = "\uF624";
        public const string settings_ethernet = "\uE8BE";
        public const string settings_heart = "\uF522";
        public const string settings_input_antenna = "\uE8BF";
        /// <summary>
        /// settings_input_component and settings_input_composite both hold U+E8C1; two
        /// near-identical words, one character.
        /// </summary>
        public const string settings_input_component = "\uE8C1";
        public const string settings_input_composite = "\uE8C1";
        public const string settings_input_hdmi = "\uE8C2";
        public const string settings_input_svideo = "\uE8C3";
        public const string settings_motion_mode = "\uF833";
        public const string settings_night_sight = "\uF832";
        public const string settings_overscan = "\uE8C4";
        public const string settings_panorama = "\uF831";
        public const string settings_phone = "\uE8C5";
        public const string settings_photo_camera = "\uF834";
        public const string settings_power = "\uE8C6";
        public const string settings_remote = "\uE8C7";
        public const string settings_slow_motion = "\uF623";
        public const string settings_suggest = "\uF05E";
        public const string settings_system_daydream = "\uE1C3";
        public const string settings_timelapse = "\uF622";
        public const string settings_video_camera = "\uF621";
        public const string settings_voice = "\uE8C8";
        public const string settop_component = "\uE2AC";
        public const string severe_cold = "\uEBD3";
        public const string shadow = "\uE9DF";
        public const string shadow_add = "\uF584";
        public const string shadow_minus = "\uF583";
        public const string shape_line = "\uF8D3";
        public const string shape_recognition = "\uEB01";
        public const string shapes = "\uE602";
        public const string share = "\uE80D";
        public const string share_eta = "\uE5F7";
        public const string share_location = "\uF05F";
        public const string share_off = "\uF6CB";
        public const string share_reviews = "\uF8A4";
        public const string share_windows = "\uF613";
        public const string sheets_rtl = "\uF823";
        public const string shelf_auto_hide = "\uF703";
        public const string shelf_position = "\uF702";
        public const string shelves = "\uF86E";
        public const string shield = "\uE9E0";
        public const string shield_lock = "\uF686";
        public const string shield_locked = "\uF592";
        public const string shield_moon = "\uEAA9";
        public const string shield_person = "\uF650";
        public const string shield_question = "\uF529";
        public const string shield_watch = "\uF30F";
        public const string shield_with_heart = "\uE78F";
        public const string shield_with_house = "\uE78D";
        public const string shift = "\uE5F2";
        public const string shift_lock = "\uF7AE";
        public const string shift_lock_off = "\uF483";
        public const string shop = "\uE8C9";
        /// <summary>
        /// shop_2 and shop_two share U+E8CA, so the digit and word forms are aliases here, unlike
        /// looks_3 and looks_two.
        /// </summary>
        public const string shop_2 = "\uE8CA";
        public const string shop_two = "\uE8CA";
        public const string shopping_bag = "\uF1CC";
        public const string shopping_bag_speed = "\uF39A";
        public const string shopping_basket = "\uE8CB";
        public const string shopping_cart = "\uE8CC";
        public const string shopping_cart_checkout = "\uEB88";
        public const string shopping_cart_off = "\uF4F7";
        public const string shoppingmode = "\uEFB7";
        public const string short_stay = "\uE4D0";
        public const string short_text = "\uE261";
        public const string shortcut = "\uF57A";
        public const string show_chart = "\uE6E1";
        public const string shower = "\uF061";
        public const string shuffle = "\uE043";
        public const string shuffle_on = "\uE9E1";
        public const string shutter_speed = "\uE43D";
        public const string shutter_speed_add = "\uF57E";
        public const string shutter_speed_minus = "\uF57D";
        public const string sick = "\uF220";
        public const string side_navigation = "\uE9E2";
        public const string sign_language = "\uEBE5";
        /// <summary>
        /// signal_cellular_0_bar to 3_bar run upward from U+F0A8 to U+F0AB, but 4_bar is U+E1C8.
        /// The top level can't be reached by adding 4 to the zero entry.
        /// </summary>
        public const string signal_cellular_0_bar = "\uF0A8";
        public const string signal_cellular_1_bar = "\uF0A9";
        public const string signal_cellular_2_bar = "\uF0AA";
        public const string signal_cellular_3_bar = "\uF0AB";
        public const string signal_cellular_4_bar = "\uE1C8";
        public const string signal_cellular_add = "\uF7A9";
        public const string signal_cellular_alt = "\uE202";
        public const string signal_cellular_alt_1_bar = "\uEBDF";
        public const string signal_cellular_alt_2_bar = "\uEBE3";
        public const string signal_cellular_connected_no_internet_0_bar = "\uF0AC";
        public const string signal_cellular_connected_no_internet_4_bar = "\uE1CD";
        /// <summary>
        /// signal_cellular_no_sim and no_sim share U+E1CE.
        /// </summary>
        public const string signal_cellular_no_sim = "\uE1CE";
        public const string signal_cellular_nodata = "\uF062";
        public const string signal_cellular_null = "\uE1CF";
        public const string signal_cellular_off = "\uE1D0";
        public const string signal_cellular_pause = "\uF5A7";
        public const string signal_disconnected = "\uF239";
        public const string signal_wifi_0_bar = "\uF0B0";
        /// <summary>
        /// signal_wifi_4_bar equals signal_wifi_statusbar_4_bar (U+F065), and signal_wifi_bad
        /// equals signal_wifi_connected_no_internet_4 (U+F064). signal_wifi_4_bar_lock matches
        /// wifi_lock at U+E1E1.
        /// </summary>
        public const string signal_wifi_4_bar = "\uF065";
        public const string signal_wifi_4_bar_lock = "\uE1E1";
        public const string signal_wifi_bad = "\uF064";
        public const string signal_wifi_connected_no_internet_4 = "\uF064";
        public const string signal_wifi_off = "\uE1DA";
        public const string signal_wifi_statusbar_4_bar = "\uF065";
        public const string signal_wifi_statusbar_not_connected = "\uF0EF";
        public const string signal_wifi_statusbar_null = "\uF067";
        public const string signature = "\uF74C";
        public const string signpost = "\uEB91";
        public const string sim_card = "\uE32B";
        public const string sim_card_alert = "\uF057";
        public const string sim_card_download = "\uF068";
        public const string simulation = "\uF3E1";
        public const string single_bed = "\uEA48";
        public const string sip = "\uF069";
        public const string siren = "\uF3A7";
        public const string siren_check = "\uF3A6";
        public const string siren_open = "\uF3A5";
        public const string siren_question = "\uF3A4";
        public const string skateboarding = "\uE511";
        public const string skeleton = "\uF899";
        public const string skillet = "\uF543";
        public const string skillet_cooktop = "\uF544";
        public const string skip_next = "\uE044";
        public const string skip_previous = "\uE045";
        public const string skull = "\uF89A";
        public const string skull_list = "\uF370";
        public const string slab_serif = "\uF4AB";
        public const string sledding = "\uE512";
        public const string sleep = "\uE213";
        public const string sleep_score = "\uF6B7";
        public const string slide_library = "\uF822";
        public const string sliders = "\uE9E3";
        public const string slideshow = "\uE41B";
        public const string slow_motion_video = "\uE068";
        public const string smart_button = "\uF1C1";
        public const string smart_card_reader = "\uF4A5";
        public const string smart_card_reader_off = "\uF4A6";
        public const string smart_display = "\uF06A";
        public const string smart_outlet = "\uE844";
        public const string smart_screen = "\uF06B";
        public const string smart_toy = "\uF06C";
        public const string smartphone = "\uE32C";
        public const string smartphone_camera = "\uF44E";
        public const string smb_share = "\uF74B";
        public const string smoke_free = "\uEB4A";
        public const string smoking_rooms = "\uEB4B";
        /// <summary>
        /// sms and textsms share U+E625.
        /// </summary>
        public const string sms = "\uE625";
        public const string sms_failed = "\uE87F";
        public const string snippet_folder = "\uF1C7";
        public const string snooze = "\uE046";
        public const string snowboarding = "\uE513";
        public const string snowing = "\uE80F";
        public const string snowing_heavy = "\uF61C";
        public const string snowmobile = "\uE503";
        public const string snowshoeing = "\uE514";
        public const string soap = "\uF1B2";
        public const string social_distance = "\uE1CB";
        public const string social_leaderboard = "\uF6A0";
        public const string solar_power = "\uEC0F";
        public const string sort = "\uE164";
        public const string sort_by_alpha = "\uE053";
        public const string sos = "\uEBF7";
        public const string sound_detection_dog_barking = "\uF149";
        public const string sound_detection_glass_break = "\uF14A";
        public const string sound_detection_loud_sound = "\uF14B";
        public const string sound_sampler = "\uF6B4";
        public const string soup_kitchen = "\uE7D3";
        /// <summary>
        /// source and topic both hold U+F1C8.
        /// </summary>
        public const string source = "\uF1C8";
        public const string source_environment = "\uE527";
        public const string source_notes = "\uE12D";
        public const string south = "\uF1E3";
        public const string south_america = "\uE7E4";
        public const string south_east = "\uF1E4";
        public const string south_west = "\uF1E5";
        public const string spa = "\uEB4C";
        public const string space_bar = "\uE256";
        public const string space_dashboard = "\uE66B";
        public const string spatial_audio = "\uEBEB";
        public const string spatial_audio_off = "\uEBE8";
        public const string spatial_speaker = "\uF4CF";
        public const string spatial_tracking = "\uEBEA";
        public const string speaker = "\uE32D";
        public const string speaker_group = "\uE32E";
        public const string speaker_notes = "\uE8CD";
        public const string speaker_notes_off = "\uE92A";
        public const string speaker_phone = "\uE0D2";
        public const string special_character = "\uF74A";
        public const string specific_gravity = "\uF872";
        public const string speech_to_text = "\uF8A7";
        public const string speed = "\uE9E4";
        /// <summary>
        /// Names one character apart hold different symbols: speed_0_5 is U+F4E2 but speed_0_5x is
        /// U+F497, and speed_1_2, speed_1_25 and speed_1_2x are U+F4E1, U+F4D2 and U+F495. A typo
        /// in these names picks a real, different glyph instead of failing to compile.
        /// </summary>
        public const string speed_0_25 = "\uF4D4";
        public const string speed_0_2x = "\uF498";
        public const string speed_0_5 = "\uF4E2";
        public const string speed_0_5x = "\uF497";
        public const string speed_0_75 = "\uF4D3";
        public const string speed_0_7x = "\uF496";
        public const string speed_1_2 = "\uF4E1";
        public const string speed_1_25 = "\uF4D2";
        public const string speed_1_2x = "\uF495";
        public const string speed_1_5 = "\uF4E0";
        public const string speed_1_5x = "\uF494";
        public const string speed_1_75 = "\uF4D1";
        public const string speed_1_7x = "\uF493";
        public const string speed_2x = "\uF4EB";
        public const string speed_camera = "\uF470";
        public const string spellcheck = "\uE8CE";
        public const string split_scene = "\uF3BF";
        public const string split_scene_down = "\uF2FF";
        public const string split_scene_left = "\uF2FE";
        public const string split_scene_right = "\uF2FD";
        public const string split_scene_up = "\uF2FC";
        public const string splitscreen = "\uF06D";
        public const string splitscreen_add = "\uF4FD";
        public const string splitscreen_bottom = "\uF676";
        public const string splitscreen_landscape = "\uF459";
        public const string splitscreen_left = "\uF675";
        public const string splitscreen_portrait = "\uF458";
        public const string splitscreen_right = "\uF674";
        public const string splitscreen_top = "\uF673";
        public const string splitscreen_vertical_add = "\uF4FC";
        public const string spo2 = "\uF6DB";
        public const string spoke = "\uE9A7";
        public const string sports = "\uEA30";
        public const string sports_and_outdoors = "\uEFB8";
        public const string sports_bar = "\uF1F3";
        public const string sports_baseball = "\uEA51";
        public const string sports_basketball = "\uEA26";
        public const string sports_cricket = "\uEA27";
        public const string sports_esports = "\uEA28";
        public const string sports_football = "\uEA29";
        public const string sports_golf = "\uEA2A";
        public const string sports_gymnastics = "\uEBC4";
        public const string sports_handball = "\uEA33";
        public const string sports_hockey = "\uEA2B";
        public const string sports_kabaddi = "\uEA34";
        public const string sports_martial_arts = "\uEAE9";
        public const string sports_mma = "\uEA2C";
        public const string sports_motorsports = "\uEA2D";
        public const string sports_rugby = "\uEA2E";
        public const string sports_score = "\uF06E";
        public const string sports_soccer = "\uEA2F";
        public const string sports_tennis = "\uEA32";
        public const string sports_volleyball = "\uEA31";
        public const string sprinkler = "\uE29A";
        public const string sprint = "\uF81F";
        public const string square = "\uEB36";
        public const string square_dot = "\uF3B3";
        public const string square_foot = "\uEA49";
        public const string ssid_chart = "\uEB66";
        public const string stack = "\uF609";
        public const string stack_group = "\uF359";
        public const string stack_hexagon = "\uF41C";
        public const string stack_off = "\uF608";
        public const string stack_star = "\uF607";
        public const string stacked_bar_chart = "\uE9E6";
        public const string stacked_email = "\uE6C7";
        public const string stacked_inbox = "\uE6C9";
        public const string stacked_line_chart = "\uF22B";
        public const string stacks = "\uF500";
        public const string stadia_controller = "\uF135";
        public const string stadium = "\uEB90";
        public const string stairs = "\uF1A9";
        public const string stairs_2 = "\uF46C";
        /// <summary>
        /// star, star_border, star_border_purple500, star_outline and star_purple500 all hold
        /// U+F09A, as does grade. Six names draw one character.
        /// </summary>
        public const string star = "\uF09A";
        public const string star_border = "\uF09A";
        public const string star_border_purple500 = "\uF09A";
        public const string star_half = "\uE839";
        public const string star_outline = "\uF09A";
        public const string star_purple500 = "\uF09A";
        public const string star_rate = "\uF0EC";
        public const string star_rate_half = "\uEC45";
        public const string star_shine = "\uF31D";
        public const string stars = "\uE8D0";
        public const string stars_2 = "\uF31C";
        public const string start = "\uE089";
        /// <summary>
        /// stat_0 to stat_3 run from U+E697 to U+E69A, and the negatives continue upward from
        /// stat_minus_1 at U+E69B to stat_minus_3 at U+E69D. The code order is 0, 1, 2, 3, -1, -2,
        /// -3, not numeric.
        /// </summary>
        public const string stat_0 = "\uE697";
        public const string stat_1 = "\uE698";
        public const string stat_2 = "\uE699";
        public const string stat_3 = "\uE69A";
        public const string stat_minus_1 = "\uE69B";
        public const string stat_minus_2 = "\uE69C";
        public const string stat_minus_3 = "\uE69D";
        public const string stay_current_landscape = "\uE0D3";
        public const string stay_current_portrait = "\uE0D4";
        public const string stay_primary_landscape = "\uE0D5";
        public const string stay_primary_portrait = "\uE0D6";
        public const string steering_wheel_heat = "\uF32B";
        public const string step = "\uF6FE";
        public const string step_into = "\uF701";
        public const string step_out = "\uF700";
        public const string step_over = "\uF6FF";
        public const string steppers = "\uE9E7";
        public const string steps = "\uF6DA";
        public const string stethoscope = "\uF805";
        public const string stethoscope_arrow = "\uF807";
        public const string stethoscope_check = "\uF806";
        public const string sticky_note = "\uE9E8";
        public const string sticky_note_2 = "\uF1FC";
        public const string stock_media = "\uF570";
        public const string stockpot = "\uF545";
        public const string stop = "\uE047";
        public const string stop_circle = "\uEF71";
        public const string stop_screen_share = "\uE0E3";
        public const string storage = "\uE1DB";
        /// <summary>
        /// store and store_mall_directory share U+E8D1.
        /// </summary>
        public const string store = "\uE8D1";
        public const string store_mall_directory = "\uE8D1";
        public const string storefront = "\uEA12";
        public const string storm = "\uF070";
        public const string straight = "\uEB95";
        public const string straighten = "\uE41C";
        public const string strategy = "\uF5DF";
        public const string stream = "\uE9E9";
        public const string stream_apps = "\uF79F";
        public const string streetview = "\uE56E";
        public const string stress_management = "\uF6D9";
        public const string strikethrough_s = "\uE257";
        public const string stroke_full = "\uF749";
        public const string stroke_partial = "\uF748";
        public const string stroller = "\uF1AE";
        public const string style = "\uE41D";
        public const string styler = "\uE273";
        public const string stylus = "\uF604";
        public const string stylus_brush = "\uF366";
        public const string stylus_fountain_pen = "\uF365";
        public const string stylus_highlighter = "\uF364";
        public const string stylus_laser_pointer = "\uF747";
        public const string stylus_note = "\uF603";
        public const string stylus_pen = "\uF363";
        public const string stylus_pencil = "\uF362";
        public const string subdirectory_arrow_left = "\uE5D9";
        public const string subdirectory_arrow_right = "\uE5DA";
        public const string subheader = "\uE9EA";
        public const string subject = "\uE8D2";
        public const string subscript = "\uF111";
        public const string subscriptions = "\uE064";
        public const string subtitles = "\uE048";
        public const string subtitles_gear = "\uF355";
        public const string subtitles_off = "\uEF72";
        public const string subway = "\uE56F";
        public const string summarize = "\uF071";
        public const string sunny = "\uE81A";
        public const string sunny_snowing = "\uE819";
        public const string superscript = "\uF112";
        public const string supervised_user_circle = "\uE939";
        public const string supervised_user_circle_off = "\uF60E";
        public const string supervisor_account = "\uE8D3";
        public const string support = "\uEF73";
        public const string support_agent = "\uF0E2";
        public const string surfing = "\uE515";
        public const string surgical = "\uE131";
        public const string surround_sound = "\uE049";
        public const string swap_calls = "\uE0D7";
        public const string swap_driving_apps = "\uE69E";
        public const string swap_driving_apps_wheel = "\uE69F";
        public const string swap_horiz = "\uE8D4";
        public const string swap_horizontal_circle = "\uE933";
        public const string swap_vert = "\uE8D5";
        public const string swap_vertical_circle = "\uE8D6";
        public const string sweep = "\uE6AC";
        public const string swipe = "\uE9EC";
        public const string swipe_down = "\uEB53";
        public const string swipe_down_alt = "\uEB30";
        public const string swipe_left = "\uEB59";
        public const string swipe_left_alt = "\uEB33";
        public const string swipe_right = "\uEB52";
        public const string swipe_right_alt = "\uEB56";
        public const string swipe_up = "\uEB2E";
        public const string swipe_up_alt = "\uEB35";
        public const string swipe_vertical = "\uEB51";
        /// <summary>
        /// switch is a C# keyword, so the field is _switch; its value is U+E1F4. A switch statement
        /// using these constants as case labels still fails to compile when two labels hold the
        /// same value.
        /// </summary>
        public const string _switch = "\uE1F4";
        public const string switch_access = "\uF6FD";
        public const string switch_access_2 = "\uF506";
        public const string switch_access_3 = "\uF34D";
        public const string switch_access_shortcut = "\uE7E1";
        public const string switch_access_shortcut_add = "\uE7E2";
        public const string switch_account = "\uE9ED";
        public const string switch_camera = "\uE41E";
        public const string switch_left = "\uF1D1";
        public const string switch_right = "\uF1D2";
        public const string switch_video = "\uE41F";
        public const string switches = "\uE733";
        public const string sword_rose = "\uF5DE";
        public const string swords = "\uF889";
        public const string symptoms = "\uE132";
        public const string synagogue = "\uEAB0";
        public const string sync = "\uE627";
        public const string sync_alt = "\uEA18";
        public const string sync_arrow_down = "\uF37C";
        public const string sync_arrow_up = "\uF37B";
        public const string sync_desktop = "\uF41A";
        public const string sync_disabled = "\uE628";
        public const string sync_lock = "\uEAEE";
        public const string sync_problem = "\uE629";
        public const string sync_saved_locally = "\uF820";
        public const string syringe = "\uE133";
        /// <summary>
        /// system_security_update is one of the three U+F072 names listed at security_update.
        /// </summary>
        public const string system_security_update = "\uF072";
        public const string system_security_update_good = "\uF073";
        public const string system_security_update_warning = "\uF074";
        public const string system_update = "\uF072";
        public const string system_update_alt = "\uE8D7";
        public const string tab = "\uE8D8";
        public const string tab_close = "\uF745";
        public const string tab_close_inactive = "\uF3D0";
        public const string tab_close_right = "\uF746";
        public const string tab_duplicate = "\uF744";
        public const string tab_group = "\uF743";
        public const string tab_inactive = "\uF43B";
        public const string tab_move = "\uF742";
        public const string tab_new_right = "\uF741";
        public const string tab_recent = "\uF740";
        public const string tab_search = "\uF2F2";
        public const string tab_unselected = "\uE8D9";
        public const string table = "\uF191";
        public const string table_bar = "\uEAD2";
        public const string table_chart = "\uE265";
        public const string table_chart_view = "\uF6EF";
        public const string table_convert = "\uF3C7";
        public const string table_edit = "\uF3C6";
        public const string table_eye = "\uF466";
        public const string table_lamp = "\uE1F2";
        public const string table_restaurant = "\uEAC6";
        public const string table_rows = "\uF101";
        public const string table_rows_narrow = "\uF73F";
        public const string table_view = "\uF1BE";
        public const string tablet = "\uE32F";
        public const string tablet_android = "\uE330";
        public const string tablet_camera = "\uF44D";
        public const string tablet_mac = "\uE331";
        public const string tabs = "\uE9EE";
        public const string tactic = "\uF564";
        public const string tag = "\uE9EF";
        public const string tag_faces = "\uEA22";
        public const string takeout_dining = "\uEA74";
        public const string tamper_detection_off = "\uE82E";
        public const string tamper_detection_on = "\uF8C8";
        public const string tap_and_play = "\uE62B";
        public const string tapas = "\uF1E9";
        public const string target = "\uE719";
        public const string task = "\uF075";
        public const string task_alt = "\uE2E6";
        public const string taunt = "\uF69F";
        public const string taxi_alert = "\uEF74";
        public const string team_dashboard = "\uE013";
        public const string temp_preferences_custom = "\uF8C9";
        public const string temp_preferences_eco = "\uF8CA";
        public const string temple_buddhist = "\uEAB3";
        public const string temple_hindu = "\uEAAF";
        public const string tenancy = "\uF0E3";
        public const string terminal = "\uEB8E";
        public const string terrain = "\uE564";
        public const string text_ad = "\uE728";
        public const string text_compare = "\uF3C5";
        public const string text_decrease = "\uEADD";
        public const string text_fields = "\uE262";
        public const string text_fields_alt = "\uE9F1";
        public const string text_format = "\uE165";
        public const string text_increase = "\uEAE2";
        public const string text_rotate_up = "\uE93A";
        public const string text_rotate_vertical = "\uE93B";
        public const string text_rotation_angledown = "\uE93C";
        public const string text_rotation_angleup = "\uE93D";
        public const string text_rotation_down = "\uE93E";
        public const string text_rotation_none = "\uE93F";
        public const string text_select_end = "\uF73E";
        public const string text_select_jump_to_beginning = "\uF73D";
        public const string text_select_jump_to_end = "\uF73C";
        public const string text_select_move_back_character = "\uF73B";
        public const string text_select_move_back_word = "\uF73A";
        public const string text_select_move_down = "\uF739";
        public const string text_select_move_forward_character = "\uF738";
        public const string text_select_move_forward_word = "\uF737";
        public const string text_select_move_up = "\uF736";
        public const string text_select_start = "\uF735";
        public const string text_snippet = "\uF1C6";
        public const string text_to_speech = "\uF1BC";
        public const string text_up = "\uF49E";
        public const string textsms = "\uE625";
        public const string texture = "\uE421";
        public const string texture_add = "\uF57C";
        public const string texture_minus = "\uF57B";
        public const string theater_comedy = "\uEA66";
        public const string theaters = "\uE8DA";
        public const string thermometer = "\uE846";
        public const string thermometer_add = "\uF582";
        public const string thermometer_gain = "\uF6D8";
        public const string thermometer_loss = "\uF6D7";
        public const string thermometer_minus = "\uF581";
        public const string thermostat = "\uF076";
        public const string thermostat_arrow_down = "\uF37A";
        public const string thermostat_arrow_up = "\uF379";
        public const string thermostat_auto = "\uF077";
        public const string thermostat_carbon = "\uF178";
        public const string things_to_do = "\uEB2A";
        public const string thread_unread = "\uF4F9";
        public const string threat_intelligence = "\uEAED";
        /// <summary>
        /// thumb_down and its _alt, _filled, _off and _off_alt forms all hold U+F578. An _off name
        /// is the same character as the plain one.
        /// </summary>
        public const string thumb_down = "\uF578";
        public const string thumb_down_alt = "\uF578";
        public const string thumb_down_filled = "\uF578";
        public const string thumb_down_off = "\uF578";
        public const string thumb_down_off_alt = "\uF578";
        /// <summary>
        /// thumb_up and its four suffixed forms all hold U+F577, one below the thumb_down group.
        /// </summary>
        public const string thumb_up = "\uF577";
        public const string thumb_up_alt = "\uF577";
        public const string thumb_up_filled = "\uF577";
        public const string thumb_up_off = "\uF577";
        public const string thumb_up_off_alt = "\uF577";
        public const string thumbnail_bar = "\uF734";
        public const string thumbs_up_down = "\uE8DD";
        public const string thunderstorm = "\uEBDB";
        public const string tibia = "\uF89B";
        public const string tibia_alt = "\uF89C";
        public const string tile_large = "\uF3C3";
        public const string tile_medium = "\uF3C2";
        public const string tile_small = "\uF3C1";
        public const string time_auto = "\uF0E4";
        public const string time_to_leave = "\uEFF7";
        public const string timelapse = "\uE422";
        public const string timeline = "\uE922";
        public const string timer = "\uE425";
        /// <summary>
        /// timer_10 is U+E423, timer_3 U+E424 and plain timer U+E425, ordered by the listing rather
        /// than by the numbers.
        /// </summary>
        public const string timer_10 = "\uE423";
        public const string timer_10_alt_1 = "\uEFBF";
        public const string timer_10_select = "\uF07A";
        public const string timer_3 = "\uE424";
        public const string timer_3_alt_1 = "\uEFC0";
        public const string timer_3_select = "\uF07B";
        public const string timer_5 = "\uF4B1";
        public const string timer_5_shutter = "\uF4B2";
        public const string timer_arrow_down = "\uF378";
        public const string timer_arrow_up = "\uF377";
        public const string timer_off = "\uE426";
        public const string timer_pause = "\uF4BB";
        public const string timer_play = "\uF4BA";
        public const string tips_and_updates = "\uE79A";
        public const string tire_repair = "\uEBC8";
        public const string title = "\uE264";
        public const string titlecase = "\uF489";
        public const string toast = "\uEFC1";
        public const string toc = "\uE8DE";
        public const string today = "\uE8DF";
        public const string toggle_off = "\uE9F5";
        public const string toggle_on = "\uE9F6";
        public const string token = "\uEA25";
        public const string toll = "\uE8E0";
        public const string tonality = "\uE427";
        public const string toolbar = "\uE9F7";
        public const string tools_flat_head = "\uF8CB";
        public const string tools_installation_kit = "\uE2AB";
        public const string tools_ladder = "\uE2CB";
        public const string tools_level = "\uE77B";
        public const string tools_phillips = "\uF8CC";
        public const string tools_pliers_wire_stripper = "\uE2AA";
        public const string tools_power_drill = "\uE1E9";
        /// <summary>
        /// tools_wrench equals build at U+F8CD.
        /// </summary>
        public const string tools_wrench = "\uF8CD";
        public const string tooltip = "\uE9F8";
        public const string tooltip_2 = "\uF3ED";
        public const string top_panel_close = "\uF733";
        public const string top_panel_open = "\uF732";
        public const string topic = "\uF1C8";
        public const string tornado = "\uE199";
        public const string total_dissolved_solids = "\uF877";
        public const string touch_app = "\uE913";
        public const string touch_double = "\uF38B";
        public const string touch_long = "\uF38A";
        public const string touch_triple = "\uF389";
        public const string touchpad_mouse = "\uF687";
        public const string touchpad_mouse_off = "\uF4E6";
        public const string tour = "\uEF75";
        public const string toys = "\uE332";
        public const string toys_and_games = "\uEFC2";
        public const string toys_fan = "\uF887";
        public const string track_changes = "\uE8E1";
        public const string trackpad_input = "\uF4C7";
        public const string trackpad_input_2 = "\uF409";
        public const string trackpad_input_3 = "\uF408";
        public const string traffic = "\uE565";
        public const string traffic_jam = "\uF46F";
        public const string trail_length = "\uEB5E";
        public const string trail_length_medium = "\uEB63";
        public const string trail_length_short = "\uEB6D";
        public const string train = "\uE570";
        public const string tram = "\uE571";
        public const string transcribe = "\uF8EC";
        public const string transfer_within_a_station = "\uE572";
        public const string transform = "\uE428";
        public const string transgender = "\uE58D";
        public const string transit_enterexit = "\uE579";
        public const string transit_ticket = "\uF3F1";
        public const string transition_chop = "\uF50E";
        public const string transition_dissolve = "\uF50D";
        public const string transition_fade = "\uF50C";
        public const string transition_push = "\uF50B";
        public const string transition_slide = "\uF50A";
        public const string translate = "\uE8E2";
        public const string transportation = "\uE21D";
        public const string travel = "\uEF93";
        public const string travel_explore = "\uE2DB";
        public const string travel_luggage_and_bags = "\uEFC3";
        public const string trending_down = "\uE8E3";
        public const string trending_flat = "\uE8E4";
        public const string trending_up = "\uE8E5";
        public const string trip = "\uE6FB";
        public const string trip_origin = "\uE57B";
        public const string trolley = "\uF86B";
        public const string trolley_cable_car = "\uF46E";
        public const string trophy = "\uEA23";
        public const string troubleshoot = "\uE1D2";
        /// <summary>
        /// try is a C# keyword, so the field is _try; its value U+F07C equals reviews.
        /// </summary>
        public const string _try = "\uF07C";
        public const string tsunami = "\uEBD8";
        public const string tsv = "\uE6D6";
        public const string tty = "\uF1AA";
        public const string tune = "\uE429";
        /// <summary>
        /// tungsten is one of the four U+F07D names listed at flourescent.
        /// </summary>
        public const string tungsten = "\uF07D";
        public const string turn_left = "\uEBA6";
        public const string turn_right = "\uEBAB";
        public const string turn_sharp_left = "\uEBA7";
        public const string turn_sharp_right = "\uEBAA";
        public const string turn_slight_left = "\uEBA4";
        public const string turn_slight_right = "\uEB9A";
        /// <summary>
        /// turned_in and turned_in_not share U+E8E7 with bookmark.
        /// </summary>
        public const string turned_in = "\uE8E7";
        public const string turned_in_not = "\uE8E7";
        public const string tv = "\uE63B";
        public const string tv_displays = "\uF3EC";
        public const string tv_gen = "\uE830";
        public const string tv_guide = "\uE1DC";
        public const string tv_next = "\uF3EB";
        public const string tv_off = "\uE647";
        public const string tv_options_edit_channels = "\uE1DD";
        public const string tv_options_input_settings = "\uE1DE";
        public const string tv_remote = "\uF5D9";
        public const string tv_signin = "\uE71B";
        public const string tv_with_assistant = "\uE785";
        public const string two_pager = "\uF51F";
        public const string two_pager_store = "\uF3C4";
        public const string two_wheeler = "\uE9F9";
        public const string type_specimen = "\uF8F0";
        public const string u_turn_left = "\uEBA1";
        public const string u_turn_right = "\uEBA2";
        public const string ulna_radius = "\uF89D";
        public const string ulna_radius_alt = "\uF89E";
        public const string umbrella = "\uF1AD";
        public const string unarchive = "\uE169";
        public const string undo = "\uE166";
        public const string unfold_less = "\uE5D6";
        public const string unfold_less_double = "\uF8CF";
        public const string unfold_more = "\uE5D7";
        public const string unfold_more_double = "\uF8D0";
        public const string ungroup = "\uF731";
        public const string universal_currency = "\uE9FA";
        public const string universal_currency_alt = "\uE734";
        public const string universal_local = "\uE9FB";
        /// <summary>
        /// unknown_2 shares U+F49F with contrast_circle, and unknown_7 shares U+F49E with text_up.
        /// unknown_5 is U+E6A5; the numbers in these names don't follow their values.
        /// </summary>
        public const string unknown_2 = "\uF49F";
        public const string unknown_5 = "\uE6A5";
        public const string unknown_7 = "\uF49E";
        public const string unknown_document = "\uF804";
        public const string unknown_med = "\uEABD";
        public const string unlicense = "\uEB05";
        public const string unpaved_road = "\uF46D";
        public const string unpin = "\uE6F9";
        public const string unpublished = "\uF236";
        public const string unsubscribe = "\uE0EB";
        public const string upcoming = "\uF07E";
        public const string update = "\uE923";
        public const string update_disabled = "\uE075";
        public const string upgrade = "\uF0FB";
        public const string upi_pay = "\uF3CF";
        public const string upload = "\uF09B";
        public const string upload_2 = "\uF521";
        public const string upload_file = "\uE9FC";
        public const string uppercase = "\uF488";
        public const string urology = "\uE137";
        public const string usb = "\uE1E0";
        public const string usb_off = "\uE4FA";
        public const string user_attributes = "\uE708";
        public const string vaccines = "\uE138";
        public const string vacuum = "\uEFC5";
        public const string valve = "\uE224";
        public const string vape_free = "\uEBC6";
        public const string vaping_rooms = "\uEBCF";
        public const string variable_add = "\uF51E";
        public const string variable_insert = "\uF51D";
        public const string variable_remove = "\uF51C";
        public const string variables = "\uF851";
        public const string ventilator = "\uE139";
        /// <summary>
        /// verified equals new_releases at U+EF76.
        /// </summary>
        public const string verified = "\uEF76";
        public const string verified_off = "\uF30E";
        public const string verified_user = "\uF013";
        public const string vertical_align_bottom = "\uE258";
        public const string vertical_align_center = "\uE259";
        public const string vertical_align_top = "\uE25A";
        public const string vertical_distribute = "\uE076";
        public const string vertical_shades = "\uEC0E";
        public const string vertical_shades_closed = "\uEC0D";
        public const string vertical_split = "\uE949";
        public const string vibration = "\uE62D";
        public const string video_call = "\uE070";
        public const string video_camera_back = "\uF07F";
        public const string video_camera_back_add = "\uF40C";
        public const string video_camera_front = "\uF080";
        public const string video_camera_front_off = "\uF83B";
        public const string video_chat = "\uF8A0";
        public const string video_file = "\uEB87";
        public const string video_label = "\uE071";
        public const string video_library = "\uE04A";
        public const string video_search = "\uEFC6";
        public const string video_settings = "\uEA75";
        public const string video_stable = "\uF081";
        public const string videocam = "\uE04B";
        public const string videocam_alert = "\uF390";
        public const string videocam_off = "\uE04C";
        public const string videogame_asset = "\uE338";
        public const string videogame_asset_off = "\uE500";
        public const string view_agenda = "\uE8E9";
        public const string view_apps = "\uF376";
        public const string view_array = "\uE8EA";
        public const string view_carousel = "\uE8EB";
        public const string view_column = "\uE8EC";
        public const string view_column_2 = "\uF847";
        public const string view_comfy = "\uE42A";
        public const string view_comfy_alt = "\uEB73";
        public const string view_compact = "\uE42B";
        public const string view_compact_alt = "\uEB74";
        public const string view_cozy = "\uEB75";
        public const string view_day = "\uE8ED";
        public const string view_headline = "\uE8EE";
        /// <summary>
        /// view_in_ar and view_in_ar_new share U+EFC9, while view_in_ar_off is the separate U+F61B.
        /// </summary>
        public const string view_in_ar = "\uEFC9";
        public const string view_in_ar_new = "\uEFC9";
        public const string view_in_ar_off = "\uF61B";
        public const string view_kanban = "\uEB7F";
        public const string view_list = "\uE8EF";
        public const string view_module = "\uE8F0";
        public const string view_object_track = "\uF432";
        public const string view_quilt = "\uE8F1";
        public const string view_real_size = "\uF4C2";
        public const string view_sidebar = "\uF114";
        public const string view_stream = "\uE8F2";
        public const string view_timeline = "\uEB85";
        public const string view_week = "\uE8F3";
        public const string vignette = "\uE435";
        public const string villa = "\uE586";
        public const string visibility = "\uE8F4";
        public const string visibility_lock = "\uF653";
        public const string visibility_off = "\uE8F5";
        public const string vital_signs = "\uE650";
        public const string vitals = "\uE13B";
        public const string vo2_max = "\uF4AA";
        public const string voice_chat = "\uE62E";
        public const string voice_over_off = "\uE94A";
        public const string voice_selection = "\uF58A";
        public const string voice_selection_off = "\uF42C";
        public const string voicemail = "\uE0D9";
        public const string voicemail_2 = "\uF352";
        public const string volcano = "\uEBDA";
        public const string volume_down = "\uE04D";
        public const string volume_down_alt = "\uE79C";
        public const string volume_mute = "\uE04E";
        public const string volume_off = "\uE04F";
        public const string volume_up = "\uE050";
        public const string volunteer_activism = "\uEA70";
        public const string voting_chip = "\uF852";
        public const string vpn_key = "\uE0DA";
        public const string vpn_key_alert = "\uF6CC";
        public const string vpn_key_off = "\uEB7A";
        public const string vpn_lock = "\uE62F";
        public const string vpn_lock_2 = "\uF350";
        public const string vr180_create2d = "\uEFCA";
        public const string vr180_create2d_off = "\uF571";
        public const string vrpano = "\uF082";
        public const string wall_art = "\uEFCB";
        public const string wall_lamp = "\uE2B4";
        /// <summary>
        /// U+F8FF is the last Private Use code point of the Basic Multilingual Plane, so no value
        /// in this class can be higher.
        /// </summary>
        public const string wallet = "\uF8FF";
        public const string wallpaper = "\uE1BC";
        public const string wallpaper_slideshow = "\uF672";
        public const string wand_shine = "\uF31F";
        public const string wand_stars = "\uF31E";
        public const string ward = "\uE13C";
        public const string warehouse = "\uEBB8";
        public const string warning = "\uF083";
        public const string warning_amber = "\uF083";
        public const string warning_off = "\uF7AD";
        public const string wash = "\uF1B1";
        public const string watch = "\uE334";
        public const string watch_button_press = "\uF6AA";
        public const string watch_check = "\uF468";
        public const string watch_later = "\uEFD6";
        public const string watch_off = "\uEAE3";
        public const string watch_screentime = "\uF6AE";
        public const string watch_vibration = "\uF467";
        public const string watch_wake = "\uF6A9";
        public const string water = "\uF084";
        public const string water_bottle = "\uF69D";
        public const string water_bottle_large = "\uF69E";
        public const string water_damage = "\uF203";
        public const string water_do = "\uF870";
        public const string water_drop = "\uE798";
        public const string water_ec = "\uF875";
        public const string water_full = "\uF6D6";
        public const string water_heater = "\uE284";
        public const string water_lock = "\uF6AD";
        public const string water_loss = "\uF6D5";
        public const string water_lux = "\uF874";
        public const string water_medium = "\uF6D4";
        public const string water_orp = "\uF878";
        public const string water_ph = "\uF87A";
        public const string water_pump = "\uF5D8";
        public const string water_voc = "\uF87B";
        public const string waterfall_chart = "\uEA00";
        public const string waves = "\uE176";
        public const string waving_hand = "\uE766";
        public const string wb_auto = "\uE42C";
        public const string wb_cloudy = "\uF15C";
        public const string wb_incandescent = "\uE42E";
        public const string wb_iridescent = "\uF07D";
        public const string wb_shade = "\uEA01";
        public const string wb_sunny = "\uE430";
        public const string wb_twilight = "\uE1C6";
        public const string wc = "\uE63D";
        public const string weather_hail = "\uF67F";
        public const string weather_mix = "\uF60B";
        public const string weather_snowy = "\uE2CD";
        public const string web = "\uE051";
        public const string web_asset = "\uE069";
        public const string web_asset_off = "\uEF47";
        public const string web_stories = "\uE595";
        public const string web_traffic = "\uEA03";
        public const string webhook = "\uEB92";
        public const string weekend = "\uE16B";
        public const string weight = "\uE13D";
        public const string west = "\uF1E6";
        public const string whatshot = "\uE80E";
        public const string wheelchair_pickup = "\uF1AB";
        public const string where_to_vote = "\uE177";
        public const string widget_medium = "\uF3BA";
        public const string widget_small = "\uF3B9";
        public const string widget_width = "\uF3B8";
        public const string widgets = "\uE1BD";
        public const string width = "\uF730";
        public const string width_full = "\uF8F5";
        public const string width_normal = "\uF8F6";
        public const string width_wide = "\uF8F7";
        public const string wifi = "\uE63E";
        public const string wifi_1_bar = "\uE4CA";
        public const string wifi_2_bar = "\uE4D9";
        public const string wifi_add = "\uF7A8";
        public const string wifi_calling = "\uEF77";
        /// <summary>
        /// wifi_calling_1 and wifi_calling_3 are both U+F0E7, while wifi_calling_2 is U+F0F6. A
        /// level index of 1 or 3 therefore gives the same character. The bar forms instead run
        /// downward, from bar_1 at U+F44C to bar_3 at U+F44A.
        /// </summary>
        public const string wifi_calling_1 = "\uF0E7";
        public const string wifi_calling_2 = "\uF0F6";
        public const string wifi_calling_3 = "\uF0E7";
        public const string wifi_calling_bar_1 = "\uF44C";
        public const string wifi_calling_bar_2 = "\uF44B";
        public const string wifi_calling_bar_3 = "\uF44A";
        public const string wifi_channel = "\uEB6A";
        public const string wifi_find = "\uEB31";
        public const string wifi_home = "\uF671";
        public const string wifi_lock = "\uE1E1";
        public const string wifi_notification = "\uF670";
        public const string wifi_off = "\uE648";
        public const string wifi_password = "\uEB6B";
        public const string wifi_protected_setup = "\uF0FC";
        public const string wifi_proxy = "\uF7A7";
        public const string wifi_tethering = "\uE1E2";
        public const string wifi_tethering_error = "\uEAD9";
        /// <summary>
        /// wifi_tethering_off and portable_wifi_off share U+F087.
        /// </summary>
        public const string wifi_tethering_off = "\uF087";
        public const string wind_power = "\uEC0C";
        public const string window = "\uF088";
        public const string window_closed = "\uE77E";
        public const string window_open = "\uE78C";
        public const string window_sensor = "\uE2BB";
        public const string windshield_defrost_front = "\uF32A";
        public const string windshield_defrost_rear = "\uF329";
        public const string windshield_heat_front = "\uF328";
        public const string wine_bar = "\uF1E8";
        public const string woman = "\uE13E";
        public const string woman_2 = "\uF8E7";
        public const string work = "\uE943";
        public const string work_alert = "\uF5F7";
        public const string work_history = "\uEC09";
        public const string work_off = "\uE942";
        /// <summary>
        /// work and work_outline both hold U+E943.
        /// </summary>
        public const string work_outline = "\uE943";
        public const string work_update = "\uF5F8";
        public const string workflow = "\uEA04";
        public const string workspace_premium = "\uE7AF";
        /// <summary>
        /// workspaces and workspaces_outline share U+EA0F.
        /// </summary>
        public const string workspaces = "\uEA0F";
        public const string workspaces_outline = "\uEA0F";
        public const string wounds_injuries = "\uE13F";
        public const string wrap_text = "\uE25B";
        public const string wrist = "\uF69C";
        public const string wrong_location = "\uEF78";
        public const string wysiwyg = "\uF1C3";
        public const string yard = "\uF089";
        public const string your_trips = "\uEB2B";
        public const string youtube_activity = "\uF85A";
        public const string youtube_searched_for = "\uE8FA";
        public const string zone_person_alert = "\uE781";
        public const string zone_person_idle = "\uE77A";
        public const string zone_person_urgent = "\uE788";
        public const string zoom_in = "\uE8FF";
        public const string zoom_in_map = "\uEB2D";
        public const string zoom_out = "\uE900";
        /// <summary>
        /// zoom_out_map, at U+E56B, sorts last; a new name belongs after it only if it sorts after
        /// zoom_out_map in ordinal order.
        /// </summary>
        public const string zoom_out_map = "\uE56B";
    }
}

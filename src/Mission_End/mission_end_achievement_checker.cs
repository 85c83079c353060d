/*
 * Awards tiered achievements at the end of a mission and shows up to three of the new ones on
 * banners. Start must run first. It resets the award count, widens the three text arrays so every
 * award this pass has a slot, and hides the banners. ShowAchievements then compares career
 * counters in Stuff.mg_player_array against fixed thresholds. It marks each earned tier in the
 * shared Stuff.achievements array and writes the award text from index 1 upward, in the order the
 * checks appear. Because the marks go straight into that shared array, a tier granted here is not
 * offered again while the array keeps its values.
 */
using UnityEngine;
using System;
using UnityScript;
/// <summary>
/// Marked serializable so Unity can store the public fields below with the component.
/// </summary>
[Serializable]
public class mission_end_achievement_checker : MonoBehaviour
{
    /// <summary>
    /// Award titles, indexed from 1 by achievement_count; slot 0 is never written by this class.
    /// The four empty entries are only a starting size, which Start widens.
    /// </summary>
    public String[] achievement_title = new String[]{String.Empty,String.Empty,String.Empty,String.Empty};
    /// <summary>
    /// Upper-case requirement text for each award, kept at the same index as its title and shown
    /// under it on the banner.
    /// </summary>
    public String[] achievement_descrip = new String[]{String.Empty,String.Empty,String.Empty,String.Empty};
    /// <summary>
    /// Share text for each award, kept at the same index as its title; most variants quote the
    /// counter value that earned the award.
    /// </summary>
    public String[] facebook_descrip = new String[]{String.Empty,String.Empty,String.Empty,String.Empty};
    /// <summary>
    /// Number of awards granted in the current pass, and also the index of the last filled slot in
    /// the three text arrays. Start resets it to 0.
    /// </summary>
    public int achievement_count;
    /// <summary>
    /// Heading label; it is set only when at least one award is granted, so with none it keeps
    /// whatever text it already had.
    /// </summary>
    public UILabel title;
    /// <summary>
    /// Banner for award slot 1. Start hides all three banners, and ShowAchievements reveals each
    /// one only if its slot holds a title.
    /// </summary>
    public GameObject achievement_banner_1;
    public GameObject achievement_banner_2;
    public GameObject achievement_banner_3;
    /// <summary>
    /// Labels pair with banners by number: the _1 labels show slot 1, _2 shows slot 2 and _3 shows
    /// slot 3.
    /// </summary>
    public UILabel ach_title_1;
    public UILabel ach_title_2;
    public UILabel ach_title_3;
    public UILabel ach_descrip_1;
    public UILabel ach_descrip_2;
    public UILabel ach_descrip_3;
    /// <summary>
    /// Unity entry point that prepares the arrays and banners and then runs the award checks once.
    /// Without the resize, the award index could run past the end of the four-entry arrays as soon
    /// as a fourth award is granted.
    /// </summary>
    public virtual void Start()
    {
        // Starting at 0 makes the first award land in index 1, matching the banner slots 1 to 3.
        achievement_count = 0;
        // Index 56 of Stuff.achievements is read below, so it has at least 57 entries. The text
        // arrays therefore get at least 58 slots: one for each of the 57 tiers checked, which is
        // the most one pass can grant, plus the unused slot 0.
        achievement_title = Grow(achievement_title, Stuff.achievements.Length + 1);
        achievement_descrip = Grow(achievement_descrip, Stuff.achievements.Length + 1);
        facebook_descrip = Grow(facebook_descrip, Stuff.achievements.Length + 1);
        // Banners start hidden so only those whose slots get filled are shown.
        // SetActiveRecursively also switches off their child labels.
        achievement_banner_1.SetActiveRecursively(false);
        achievement_banner_2.SetActiveRecursively(false);
        achievement_banner_3.SetActiveRecursively(false);
        // Award checks run last, once the arrays can take every possible award.
        ShowAchievements();
    }

    /// <summary>
    /// Returns an array at least length long, keeping existing entries at their indices and padding
    /// new slots with String.Empty. It never shrinks an array. For example, a 4-entry array grown
    /// to 58 keeps entries 0 to 3 and gains 54 empty strings.
    /// </summary>
    private static String[] Grow(String[] a, int length)
    {
        // When the array already fits, it is returned unchanged and no copy is made.
        if (a.Length >= length) return a;
        String[] b = new String[length];
        // New slots get String.Empty, which the banner checks at the end of ShowAchievements use
        // to tell filled slots from unfilled ones.
        for (int i = 0; i < length; i++) b[i] = i < a.Length ? a[i] : String.Empty;
        return b;
    }

    /// <summary>
    /// Each category is a ladder of tiers tied to one counter in Stuff.mg_player_array and a run of
    /// consecutive marks in Stuff.achievements. A tier is granted when the counter reaches its
    /// threshold, its own mark is 0 and every higher mark in the run is 0. Lower marks are never
    /// checked, so one pass can grant several tiers of a ladder at once. A higher tier already
    /// earned blocks all lower ones. Ladders run in a fixed order, and the heading and banners are
    /// updated at the end.
    /// </summary>
    public virtual void ShowAchievements()
    {
        // Air strike ladder: counter index 15, marks 45 to 49, thresholds 5, 15, 50, 150 and 300.
        // With a counter of 20 and all marks 0, this tier and the 15 tier are both granted,
        // because the next check reads only marks 46 to 49. If mark 47 were already set, neither
        // of the two lowest tiers could ever be granted.
        if (((Stuff.mg_player_array[15] >= 5) && (Stuff.achievements[45] == 0)) && ((((Stuff.achievements[46] == 0) && (Stuff.achievements[47] == 0)) && (Stuff.achievements[48] == 0)) && (Stuff.achievements[49] == 0)))
        {
            // The mark becomes a value from 10 to 99, because Unity's integer Range excludes its
            // upper bound. The mark is therefore never 0, and this tier's condition fails on every
            // later pass.
            Stuff.achievements[45] = UnityEngine.Random.Range(10, 100);
            // Incrementing before writing places the first award at index 1, the second at index
            // 2, and so on.
            achievement_count++;
            achievement_title[achievement_count] = "Air Control Operator";
            achievement_descrip[achievement_count] = "5 AIR STRIKES USED";
            // The integer counter is turned into text by the string concatenation.
            facebook_descrip[achievement_count] = "I just used my " + Stuff.mg_player_array[15] + "th Air Strike in Operation 7!";
        }
        // Second air strike tier: it needs 15 and is blocked by its own mark or any of marks 47 to
        // 49.
        if (((Stuff.mg_player_array[15] >= 15) && (Stuff.achievements[46] == 0)) && ((Stuff.achievements[47] == 0) && (Stuff.achievements[48] == 0)) && (Stuff.achievements[49] == 0))
        {
            Stuff.achievements[46] = UnityEngine.Random.Range(10, 100);
            achievement_count++;
            achievement_title[achievement_count] = "Communications Officer";
            achievement_descrip[achievement_count] = "15 AIR STRIKES USED";
            facebook_descrip[achievement_count] = "I just used my " + Stuff.mg_player_array[15] + "th Air Strike in Operation 7!";
        }
        // Third tier: it needs 50, and only marks 47 to 49 are checked.
        if (((Stuff.mg_player_array[15] >= 50) && (Stuff.achievements[47] == 0)) && ((Stuff.achievements[48] == 0) && (Stuff.achievements[49] == 0)))
        {
            Stuff.achievements[47] = UnityEngine.Random.Range(10, 100);
            achievement_count++;
            achievement_title[achievement_count] = "Bombardier";
            achievement_descrip[achievement_count] = "50 AIR STRIKES USED";
            facebook_descrip[achievement_count] = "I just used my " + Stuff.mg_player_array[15] + "th Air Strike in Operation 7!";
        }
        // Fourth tier: it needs 150, and only marks 48 and 49 matter.
        if (((Stuff.mg_player_array[15] >= 150) && (Stuff.achievements[48] == 0)) && (Stuff.achievements[49] == 0))
        {
            Stuff.achievements[48] = UnityEngine.Random.Range(10, 100);
            achievement_count++;
            achievement_title[achievement_count] = "Air Strike Ace";
            achievement_descrip[achievement_count] = "150 AIR STRIKES USED";
            facebook_descrip[achievement_count] = "I just used my " + Stuff.mg_player_array[15] + "th Air Strike in Operation 7!";
        }
        // Top tier: there is no higher mark to check, so only the 300 threshold and mark 49
        // decide.
        if (((Stuff.mg_player_array[15] >= 300) && (Stuff.achievements[49] == 0)))
        {
            Stuff.achievements[49] = UnityEngine.Random.Range(10, 100);
            achievement_count++;
            achievement_title[achievement_count] = "Air Force General";
            achievement_descrip[achievement_count] = "300 AIR STRIKES USED";
            facebook_descrip[achievement_count] = "I just used my " + Stuff.mg_player_array[15] + "th Air Strike in Operation 7!";
        }
        ////█████████████████████████ AIRCRAFT KILLS █████████████████████████
        ///Air Scout
        if (((Stuff.mg_player_array[7] >= 20) && (Stuff.achievements[15] == 0)) && ((((Stuff.achievements[16] == 0) && (Stuff.achievements[17] == 0)) && (Stuff.achievements[18] == 0)) && (Stuff.achievements[19] == 0)))
        {
            // Aircraft ladder: counter index 7, marks 15 to 19, thresholds 20, 50, 200, 500 and
            // 1000, checked the same way as the air strike ladder.
            Stuff.achievements[15] = UnityEngine.Random.Range(10, 100);
            achievement_count++;
            achievement_title[achievement_count] = "Air Scout";
            achievement_descrip[achievement_count] = "20 AIRCRAFT DESTROYED";
            // The share text reads the same counter used for the threshold, so it reports the
            // career total at the moment of the award.
            facebook_descrip[achievement_count] = "I just destroyed an Aircraft in Operation 7!  That's " + Stuff.mg_player_array[7] + " Turrets and Aircraft over my career!";
        }
        /// Anti Aircraft Commando
        if (((Stuff.mg_player_array[7] >= 50) && (Stuff.achievements[16] == 0)) && ((Stuff.achievements[17] == 0) && (Stuff.achievements[18] == 0)) && (Stuff.achievements[19] == 0))
        {
            // With a counter of 250 and no marks set, the 20, 50 and 200 tiers are all granted in
            // this one pass, filling three consecutive slots.
            Stuff.achievements[16] = UnityEngine.Random.Range(10, 100);
            achievement_count++;
            achievement_title[achievement_count] = "Anti Aircraft Commando";
            achievement_descrip[achievement_count] = "50 AIRCRAFT DESTROYED";
            facebook_descrip[achievement_count] = "I just destroyed an Aircraft in Operation 7!  That's " + Stuff.mg_player_array[7] + " Turrets and Aircraft over my career!";
        }
        /// No fly Zone Enforcer
        if (((Stuff.mg_player_array[7] >= 200) && (Stuff.achievements[17] == 0)) && ((Stuff.achievements[18] == 0) && (Stuff.achievements[19] == 0)))
        {
            Stuff.achievements[17] = UnityEngine.Random.Range(10, 100);
            achievement_count++;
            achievement_title[achievement_count] = "No Fly Zone Enforcer";
            achievement_descrip[achievement_count] = "200 AIRCRAFT DESTROYED";
            facebook_descrip[achievement_count] = "I just destroyed an Aircraft in Operation 7!  That's " + Stuff.mg_player_array[7] + " Turrets and Aircraft over my career!";
        }
        // Fourth aircraft tier, 500: like every ladder here, the higher the tier, the fewer marks
        // its condition reads.
        if (((Stuff.mg_player_array[7] >= 500) && (Stuff.achievements[18] == 0)) && (Stuff.achievements[19] == 0))
        {
            Stuff.achievements[18] = UnityEngine.Random.Range(10, 100);
            achievement_count++;
            achievement_title[achievement_count] = "Alien Fireworks Creator";
            achievement_descrip[achievement_count] = "500 AIRCRAFT DESTROYED";
            facebook_descrip[achievement_count] = "I just destroyed an Aircraft in Operation 7!  That's " + Stuff.mg_player_array[7] + " Turrets and Aircraft over my career!";
        }
        // Top aircraft tier, 1000, decided by its own mark alone.
        if (((Stuff.mg_player_array[7] >= 1000) && (Stuff.achievements[19] == 0)))
        {
            Stuff.achievements[19] = UnityEngine.Random.Range(10, 100);
            achievement_count++;
            achievement_title[achievement_count] = "Air Force Destroyer";
            achievement_descrip[achievement_count] = "1000 AIRCRAFT DESTROYED";
            facebook_descrip[achievement_count] = "I just destroyed an Aircraft in Operation 7!  That's " + Stuff.mg_player_array[7] + " Turrets and Aircraft over my career!";
        }
        ////█████████████████████████ BOSS KILLS █████████████████████████
        ///Boss Hunter
        if (((((Stuff.mg_player_array[9] >= 10) && (Stuff.achievements[25] == 0)) && (Stuff.achievements[26] == 0)) && (Stuff.achievements[27] == 0)) && ((Stuff.achievements[28] == 0) && (Stuff.achievements[29] == 0)))
        {
            // Boss ladder: counter index 9, marks 25 to 29, thresholds 10, 30, 100, 250 and 500.
            // With a counter of 120 and no marks, this pass grants marks 25, 26 and 27.
            Stuff.achievements[25] = UnityEngine.Random.Range(10, 100);
            achievement_count++;
            achievement_title[achievement_count] = "Boss Hunter";
            achievement_descrip[achievement_count] = "10 BOSS KILLS";
            facebook_descrip[achievement_count] = "I just eliminated a boss in Operation 7!  That's " + Stuff.mg_player_array[9] + " Boss Kills in my lifetime!";
        }
        /// Boss Shredder
        if ((((Stuff.mg_player_array[9] >= 30) && (Stuff.achievements[26] == 0)) && (Stuff.achievements[27] == 0)) && ((Stuff.achievements[28] == 0) && (Stuff.achievements[29] == 0)))
        {
            // Second boss tier, 30, blocked by marks 26 to 29.
            Stuff.achievements[26] = UnityEngine.Random.Range(10, 100);
            achievement_count++;
            achievement_title[achievement_count] = "Boss Shredder";
            achievement_descrip[achievement_count] = "30 BOSS KILLS";
            facebook_descrip[achievement_count] = "I just eliminated a boss in Operation 7!  That's " + Stuff.mg_player_array[9] + " Boss Kills in my lifetime!";
        }
        /// Boss Master
        if (((Stuff.mg_player_array[9] >= 100) && (Stuff.achievements[27] == 0)) && ((Stuff.achievements[28] == 0) && (Stuff.achievements[29] == 0)))
        {
            // Third boss tier, 100, blocked by marks 27 to 29.
            Stuff.achievements[27] = UnityEngine.Random.Range(10, 100);
            achievement_count++;
            achievement_title[achievement_count] = "Boss Master";
            achievement_descrip[achievement_count] = "100 BOSS KILLS";
            facebook_descrip[achievement_count] = "I just eliminated a boss in Operation 7!  That's " + Stuff.mg_player_array[9] + " Boss Kills in my lifetime!";
        }
        /// Boss Humiliator
        if (((Stuff.mg_player_array[9] >= 250) && (Stuff.achievements[28] == 0)) && (Stuff.achievements[29] == 0))
        {
            // Fourth boss tier, 250, blocked by marks 28 and 29.
            Stuff.achievements[28] = UnityEngine.Random.Range(10, 100);
            achievement_count++;
            achievement_title[achievement_count] = "Boss Humiliator";
            achievement_descrip[achievement_count] = "250 BOSS KILLS";
            facebook_descrip[achievement_count] = "I just eliminated a boss in Operation 7!  That's " + Stuff.mg_player_array[9] + " Boss Kills in my lifetime!";
        }
        /// Boss Carnivore
        if (((Stuff.mg_player_array[9] >= 500) && (Stuff.achievements[29] == 0)))
        {
            // Top boss tier, 500, blocked only by mark 29.
            Stuff.achievements[29] = UnityEngine.Random.Range(10, 100);
            achievement_count++;
            achievement_title[achievement_count] = "Bloody Boss Carnivore";
            achievement_descrip[achievement_count] = "500 BOSS KILLS";
            facebook_descrip[achievement_count] = "I just eliminated a boss in Operation 7!  That's " + Stuff.mg_player_array[9] + " Boss Kills in my lifetime!";
        }
        ////█████████████████████████ HEADSHOTS █████████████████████████
        ///Sharpshooter
        if (((Stuff.mg_player_array[3] >= 20) && (Stuff.achievements[0] == 0)) && ((((Stuff.achievements[1] == 0) && (Stuff.achievements[2] == 0)) && (Stuff.achievements[3] == 0)) && (Stuff.achievements[4] == 0)))
        {
            // Headshot ladder: counter index 3, marks 0 to 4, thresholds 20, 50, 200, 500 and
            // 1000.
            Stuff.achievements[0] = UnityEngine.Random.Range(10, 100);
            achievement_count++;
            achievement_title[achievement_count] = "Sharp Shooter";
            achievement_descrip[achievement_count] = "20 HEADSHOTS";
            facebook_descrip[achievement_count] = "Got another Headshot in Operation 7!  That's a total of " + Stuff.mg_player_array[3] + " all time!";
        }
        /// Marksman
        if (((Stuff.mg_player_array[3] >= 50) && (Stuff.achievements[1] == 0)) && ((Stuff.achievements[2] == 0) && (Stuff.achievements[3] == 0)) && (Stuff.achievements[4] == 0))
        {
            // Second headshot tier, 50, blocked by marks 1 to 4.
            Stuff.achievements[1] = UnityEngine.Random.Range(10, 100);
            achievement_count++;
            achievement_title[achievement_count] = "Marksman";
            achievement_descrip[achievement_count] = "50 HEADSHOTS";
            facebook_descrip[achievement_count] = "Got another Headshot in Operation 7!  That's a total of " + Stuff.mg_player_array[3] + " all time!";
        }
        /// Eagle Vision Hunter
        if (((Stuff.mg_player_array[3] >= 200) && (Stuff.achievements[2] == 0)) && ((Stuff.achievements[3] == 0) && (Stuff.achievements[4] == 0)))
        {
            // Third headshot tier, 200, blocked by marks 2 to 4.
            Stuff.achievements[2] = UnityEngine.Random.Range(10, 100);
            achievement_count++;
            achievement_title[achievement_count] = "Eagle Vision Hunter";
            achievement_descrip[achievement_count] = "200 HEADSHOTS";
            facebook_descrip[achievement_count] = "Got another Headshot in Operation 7!  That's a total of " + Stuff.mg_player_array[3] + " all time!";
        }
        /// Legendary Sniper
        if (((Stuff.mg_player_array[3] >= 500) && (Stuff.achievements[3] == 0)) && (Stuff.achievements[4] == 0))
        {
            // Fourth headshot tier, 500, blocked by marks 3 and 4.
            Stuff.achievements[3] = UnityEngine.Random.Range(10, 100);
            achievement_count++;
            achievement_title[achievement_count] = "Legendary Sniper";
            achievement_descrip[achievement_count] = "500 HEADSHOTS";
            facebook_descrip[achievement_count] = "Got another Headshot in Operation 7!  That's a total of " + Stuff.mg_player_array[3] + " all time!";
        }
        // Top headshot tier, 1000, blocked only by mark 4.
        if (((Stuff.mg_player_array[3] >= 1000) && (Stuff.achievements[4] == 0)))
        {
            Stuff.achievements[4] = UnityEngine.Random.Range(10, 100);
            achievement_count++;
            achievement_title[achievement_count] = "Psychic Sniper";
            achievement_descrip[achievement_count] = "1000 HEADSHOTS";
            facebook_descrip[achievement_count] = "Got another Headshot in Operation 7!  That's a total of " + Stuff.mg_player_array[3] + " all time!";
        }
        ////█████████████████████████ HEALTH KIT USAGE █████████████████████████
        /// Field Medic
        if (((Stuff.mg_player_array[14] >= 5) && (Stuff.achievements[40] == 0)) && ((((Stuff.achievements[41] == 0) && (Stuff.achievements[42] == 0)) && (Stuff.achievements[43] == 0)) && (Stuff.achievements[44] == 0)))
        {
            // Med kit ladder: counter index 14, marks 40 to 44, thresholds 5, 15, 50, 150 and 300.
            Stuff.achievements[40] = UnityEngine.Random.Range(10, 100);
            achievement_count++;
            achievement_title[achievement_count] = "Field Medic";
            achievement_descrip[achievement_count] = "5 MED KITS USED";
            facebook_descrip[achievement_count] = "I just used my " + Stuff.mg_player_array[14] + "th Medikit in Operation 7!";
        }
        /// Ballistic Doctor
        if (((Stuff.mg_player_array[14] >= 15) && (Stuff.achievements[41] == 0)) && ((Stuff.achievements[42] == 0) && (Stuff.achievements[43] == 0)) && (Stuff.achievements[44] == 0))
        {
            // Second med kit tier, 15. With a counter of 60 and no marks, tiers 40, 41 and 42 are
            // granted together.
            Stuff.achievements[41] = UnityEngine.Random.Range(10, 100);
            achievement_count++;
            achievement_title[achievement_count] = "Ballistic Doctor";
            achievement_descrip[achievement_count] = "15 MED KITS USED";
            facebook_descrip[achievement_count] = "I just used my " + Stuff.mg_player_array[14] + "th Medikit in Operation 7!";
        }
        /// Surgeon
        if (((Stuff.mg_player_array[14] >= 50) && (Stuff.achievements[42] == 0)) && ((Stuff.achievements[43] == 0) && (Stuff.achievements[44] == 0)))
        {
            Stuff.achievements[42] = UnityEngine.Random.Range(10, 100);
            achievement_count++;
            achievement_title[achievement_count] = "Surgeon";
            achievement_descrip[achievement_count] = "50 MED KITS USED";
            facebook_descrip[achievement_count] = "I just used my " + Stuff.mg_player_array[14] + "th Medikit in Operation 7!";
        }
        /// Cardiac Surgeon
        if (((Stuff.mg_player_array[14] >= 150) && (Stuff.achievements[43] == 0)) && (Stuff.achievements[44] == 0))
        {
            // Fourth med kit tier, 150, blocked by marks 43 and 44.
            Stuff.achievements[43] = UnityEngine.Random.Range(10, 100);
            achievement_count++;
            achievement_title[achievement_count] = "Cardiac Surgeon";
            achievement_descrip[achievement_count] = "150 MED KITS USED";
            facebook_descrip[achievement_count] = "I just used my " + Stuff.mg_player_array[14] + "th Medikit in Operation 7!";
        }
        /// Surgeon General
        if (((Stuff.mg_player_array[14] >= 300) && (Stuff.achievements[44] == 0)))
        {
            // Top med kit tier, 300, blocked only by mark 44.
            Stuff.achievements[44] = UnityEngine.Random.Range(10, 100);
            achievement_count++;
            achievement_title[achievement_count] = "Surgeon General";
            achievement_descrip[achievement_count] = "300 MED KITS USED";
            facebook_descrip[achievement_count] = "I just used my " + Stuff.mg_player_array[14] + "th Medikit in Operation 7!";
        }
        ////█████████████████████████ MISSION PLAYED █████████████████████████
        ///Rookie
        if (((Stuff.mg_player_array[12] >= 10) && (Stuff.achievements[30] == 0)) && ((((Stuff.achievements[31] == 0) && (Stuff.achievements[32] == 0)) && (Stuff.achievements[33] == 0)) && (Stuff.achievements[34] == 0)))
        {
            // Missions played ladder: counter index 12, marks 30 to 34, thresholds 10, 25, 100,
            // 250 and 500.
            Stuff.achievements[30] = UnityEngine.Random.Range(10, 100);
            achievement_count++;
            achievement_title[achievement_count] = "Rookie";
            achievement_descrip[achievement_count] = "PLAY 10 MISSIONS";
            facebook_descrip[achievement_count] = "I just completed my " + Stuff.mg_player_array[12] + "th Operation 7!  Check out Operation 7 and play now!";
        }
        /// Battle Hardened
        if (((Stuff.mg_player_array[12] >= 25) && (Stuff.achievements[31] == 0)) && ((Stuff.achievements[32] == 0) && (Stuff.achievements[33] == 0)) && (Stuff.achievements[34] == 0))
        {
            // Second missions played tier, 25, blocked by marks 31 to 34.
            Stuff.achievements[31] = UnityEngine.Random.Range(10, 100);
            achievement_count++;
            achievement_title[achievement_count] = "Battle Hardened";
            achievement_descrip[achievement_count] = "PLAY 25 MISSIONS";
            facebook_descrip[achievement_count] = "I just completed my " + Stuff.mg_player_array[12] + "th Operation 7!  Check out Operation 7 and play now!";
        }
        /// War Veteran
        if (((Stuff.mg_player_array[12] >= 100) && (Stuff.achievements[32] == 0)) && ((Stuff.achievements[33] == 0) && (Stuff.achievements[34] == 0)))
        {
            Stuff.achievements[32] = UnityEngine.Random.Range(10, 100);
            achievement_count++;
            achievement_title[achievement_count] = "War Veteran";
            achievement_descrip[achievement_count] = "PLAY 100 MISSIONS";
            facebook_descrip[achievement_count] = "I just completed my " + Stuff.mg_player_array[12] + "th Operation 7!  Check out Operation 7 and play now!";
        }
        // Fourth tier, 250. A counter of 500 with no marks passes all five checks of this ladder,
        // granting five awards in one pass.
        if (((Stuff.mg_player_array[12] >= 250) && (Stuff.achievements[33] == 0)) && (Stuff.achievements[34] == 0))
        {
            Stuff.achievements[33] = UnityEngine.Random.Range(10, 100);
            achievement_count++;
            achievement_title[achievement_count] = "Combat Master Instructor";
            achievement_descrip[achievement_count] = "PLAY 250 MISSIONS";
            facebook_descrip[achievement_count] = "I just completed my " + Stuff.mg_player_array[12] + "th Operation 7!  Check out Operation 7 and play now!";
        }
        if (((Stuff.mg_player_array[12] >= 500) && (Stuff.achievements[34] == 0)))
        {
            // Top missions played tier, 500, blocked only by mark 34.
            Stuff.achievements[34] = UnityEngine.Random.Range(10, 100);
            achievement_count++;
            achievement_title[achievement_count] = "Battle Sage";
            achievement_descrip[achievement_count] = "PLAY 500 MISSIONS";
            facebook_descrip[achievement_count] = "I just completed my " + Stuff.mg_player_array[12] + "th Operation 7!  Check out Operation 7 and play now!!";
        }
        ////█████████████████████████ SNIPER RIFLE KILLS █████████████████████████
        ///Ranger
        if (((Stuff.mg_player_array[5] >= 20) && (Stuff.achievements[10] == 0)) && ((((Stuff.achievements[11] == 0) && (Stuff.achievements[12] == 0)) && (Stuff.achievements[13] == 0)) && (Stuff.achievements[14] == 0)))
        {
            // Sniper ladder: counter index 5, marks 10 to 14, thresholds 20, 50, 200, 500 and
            // 1000.
            Stuff.achievements[10] = UnityEngine.Random.Range(10, 100);
            achievement_count++;
            achievement_title[achievement_count] = "Ranger";
            achievement_descrip[achievement_count] = "20 SNIPER KILLS";
            facebook_descrip[achievement_count] = "Used my Sniper Rifle to get another kill in Operation 7!  " + Stuff.mg_player_array[5] + " Sniper Rifle kills in my lifetime!  Check out Operation 7 for iPhone!";
        }
        /// Anti Sniper
        if (((Stuff.mg_player_array[5] >= 50) && (Stuff.achievements[11] == 0)) && ((Stuff.achievements[12] == 0) && (Stuff.achievements[13] == 0)) && (Stuff.achievements[14] == 0))
        {
            // Second sniper tier, 50, blocked by marks 11 to 14.
            Stuff.achievements[11] = UnityEngine.Random.Range(10, 100);
            achievement_count++;
            achievement_title[achievement_count] = "Anti Sniper";
            achievement_descrip[achievement_count] = "50 SNIPER KILLS";
            facebook_descrip[achievement_count] = "Used my Sniper Rifle to get another kill in Operation 7!  " + Stuff.mg_player_array[5] + " Sniper Rifle kills in my lifetime!  Check out Operation 7 for iPhone!";
        }
        /// Sniper Commando
        if (((Stuff.mg_player_array[5] >= 200) && (Stuff.achievements[12] == 0)) && ((Stuff.achievements[13] == 0) && (Stuff.achievements[14] == 0)))
        {
            Stuff.achievements[12] = UnityEngine.Random.Range(10, 100);
            achievement_count++;
            achievement_title[achievement_count] = "Sniper Commando";
            achievement_descrip[achievement_count] = "200 SNIPER KILLS";
            facebook_descrip[achievement_count] = "Used my Sniper Rifle to get another kill in Operation 7!  " + Stuff.mg_player_array[5] + " Sniper Rifle kills in my lifetime!  Check out Operation 7 for iPhone!";
        }
        // Fourth sniper tier, 500, blocked by marks 13 and 14.
        if (((Stuff.mg_player_array[5] >= 500) && (Stuff.achievements[13] == 0)) && (Stuff.achievements[14] == 0))
        {
            Stuff.achievements[13] = UnityEngine.Random.Range(10, 100);
            achievement_count++;
            achievement_title[achievement_count] = "Sniper Assassin";
            achievement_descrip[achievement_count] = "500 SNIPER KILLS";
            facebook_descrip[achievement_count] = "Used my Sniper Rifle to get another kill in Operation 7!  " + Stuff.mg_player_array[5] + " Sniper Rifle kills in my lifetime!  Check out Operation 7 for iPhone!";
        }
        // Top sniper tier, 1000, blocked only by mark 14.
        if (((Stuff.mg_player_array[5] >= 1000) && (Stuff.achievements[14] == 0)))
        {
            Stuff.achievements[14] = UnityEngine.Random.Range(10, 100);
            achievement_count++;
            achievement_title[achievement_count] = "Legendary Sniper Killer";
            achievement_descrip[achievement_count] = "1000 SNIPER KILLS";
            facebook_descrip[achievement_count] = "Used my Sniper Rifle to get another kill in Operation 7!  " + Stuff.mg_player_array[5] + " Sniper Rifle kills in my lifetime!  Check out Operation 7 for iPhone!";
        }
        ////█████████████████████████ SOLDIER KILLS █████████████████████████
        ///Private
        if (((Stuff.mg_player_array[4] >= 25) && (Stuff.achievements[5] == 0)) && ((((Stuff.achievements[6] == 0) && (Stuff.achievements[7] == 0)) && (Stuff.achievements[8] == 0)) && (Stuff.achievements[9] == 0)))
        {
            // Soldier kill ladder: counter index 4, marks 5 to 9, thresholds 25, 100, 500, 1000
            // and 2000. Its share text does not quote the counter.
            Stuff.achievements[5] = UnityEngine.Random.Range(10, 100);
            achievement_count++;
            achievement_title[achievement_count] = "Private";
            achievement_descrip[achievement_count] = "25 SOLDIER KILLS";
            facebook_descrip[achievement_count] = "I just killed another enemy soldier in Operation 7!  Check out Operation 7 for iPhone!";
        }
        /// Corporal
        if (((Stuff.mg_player_array[4] >= 100) && (Stuff.achievements[6] == 0)) && ((Stuff.achievements[7] == 0) && (Stuff.achievements[8] == 0)) && (Stuff.achievements[9] == 0))
        {
            // Second soldier tier, 100, blocked by marks 6 to 9.
            Stuff.achievements[6] = UnityEngine.Random.Range(10, 100);
            achievement_count++;
            achievement_title[achievement_count] = "Corporal";
            achievement_descrip[achievement_count] = "100 SOLDIER KILLS";
            facebook_descrip[achievement_count] = "I just killed another enemy soldier in Operation 7!  Check out Operation 7 for iPhone!";
        }
        /// Commando
        if (((Stuff.mg_player_array[4] >= 500) && (Stuff.achievements[7] == 0)) && ((Stuff.achievements[8] == 0) && (Stuff.achievements[9] == 0)))
        {
            Stuff.achievements[7] = UnityEngine.Random.Range(10, 100);
            achievement_count++;
            achievement_title[achievement_count] = "Commando";
            achievement_descrip[achievement_count] = "500 SOLDIER KILLS";
            facebook_descrip[achievement_count] = "I just killed another enemy soldier in Operation 7!  Check out Operation 7 for iPhone!";
        }
        /// Special Forces
        if (((Stuff.mg_player_array[4] >= 1000) && (Stuff.achievements[8] == 0)) && (Stuff.achievements[9] == 0))
        {
            // Fourth soldier tier, 1000, blocked by marks 8 and 9.
            Stuff.achievements[8] = UnityEngine.Random.Range(10, 100);
            achievement_count++;
            achievement_title[achievement_count] = "Special Forces";
            achievement_descrip[achievement_count] = "1000 SOLDIER KILLS";
            facebook_descrip[achievement_count] = "I just killed another enemy soldier in Operation 7!  Check out Operation 7 for iPhone!";
        }
        // Top soldier tier, 2000, blocked only by mark 9.
        if (((Stuff.mg_player_array[4] >= 2000) && (Stuff.achievements[9] == 0)))
        {
            Stuff.achievements[9] = UnityEngine.Random.Range(10, 100);
            achievement_count++;
            achievement_title[achievement_count] = "Cavalry Destroyer";
            achievement_descrip[achievement_count] = "2000 SOLDIER KILLS";
            facebook_descrip[achievement_count] = "I just killed another enemy soldier in Operation 7!  Check out Operation 7 for iPhone!";
        }
        ////█████████████████████████ MISSIONS COMPLETED █████████████████████████
        ///Warrior
        if (((Stuff.mg_player_array[16] >= 10) && (Stuff.achievements[35] == 0)) && ((((Stuff.achievements[36] == 0) && (Stuff.achievements[37] == 0)) && (Stuff.achievements[38] == 0)) && (Stuff.achievements[39] == 0)))
        {
            // Completed mission ladder: counter index 16, marks 35 to 39, thresholds 10, 25, 100,
            // 250 and 500.
            Stuff.achievements[35] = UnityEngine.Random.Range(10, 100);
            achievement_count++;
            achievement_title[achievement_count] = "Warrior";
            achievement_descrip[achievement_count] = "COMPLETE 10 MISSIONS SUCCESSFULLY";
            facebook_descrip[achievement_count] = "I beat " + Stuff.mg_player_array[16] + "th Mission of Operation 7!  Check out Operation 7 for iPhone!";
        }
        /// Professional
        if (((Stuff.mg_player_array[16] >= 25) && (Stuff.achievements[36] == 0)) && ((Stuff.achievements[37] == 0) && (Stuff.achievements[38] == 0)) && (Stuff.achievements[39] == 0))
        {
            // Second completed mission tier, 25, blocked by marks 36 to 39.
            Stuff.achievements[36] = UnityEngine.Random.Range(10, 100);
            achievement_count++;
            achievement_title[achievement_count] = "Professional";
            achievement_descrip[achievement_count] = "COMPLETE 25 MISSIONS SUCCESSFULLY";
            facebook_descrip[achievement_count] = "I beat " + Stuff.mg_player_array[16] + "th Mission of Operation 7!  Check out Operation 7 for iPhone!";
        }
        /// Expert
        if (((Stuff.mg_player_array[16] >= 100) && (Stuff.achievements[37] == 0)) && ((Stuff.achievements[38] == 0) && (Stuff.achievements[39] == 0)))
        {
            Stuff.achievements[37] = UnityEngine.Random.Range(10, 100);
            achievement_count++;
            achievement_title[achievement_count] = "Expert";
            achievement_descrip[achievement_count] = "COMPLETE 100 MISSIONS SUCCESSFULLY";
            facebook_descrip[achievement_count] = "I beat " + Stuff.mg_player_array[16] + "th Mission of Operation 7!  Check out Operation 7 for iPhone!";
        }
        /// Commander
        if (((Stuff.mg_player_array[16] >= 250) && (Stuff.achievements[38] == 0)) && (Stuff.achievements[39] == 0))
        {
            // Fourth completed mission tier, 250, blocked by marks 38 and 39.
            Stuff.achievements[38] = UnityEngine.Random.Range(10, 100);
            achievement_count++;
            achievement_title[achievement_count] = "Commander";
            achievement_descrip[achievement_count] = "COMPLETE 250 MISSIONS SUCCESSFULLY";
            facebook_descrip[achievement_count] = "I beat " + Stuff.mg_player_array[16] + "th Mission of Operation 7!  Check out Operation 7 for iPhone!";
        }
        /// Five Star General
        if (((Stuff.mg_player_array[16] >= 500) && (Stuff.achievements[39] == 0)))
        {
            // Top completed mission tier, 500, blocked only by mark 39.
            Stuff.achievements[39] = UnityEngine.Random.Range(10, 100);
            achievement_count++;
            achievement_title[achievement_count] = "Five Star General";
            achievement_descrip[achievement_count] = "COMPLETE 500 MISSIONS SUCCESSFULLY";
            facebook_descrip[achievement_count] = "I beat " + Stuff.mg_player_array[16] + "th Mission of Operation 7!  Check out Operation 7 for iPhone!";
        }
        ////█████████████████████████ TANK KILLS █████████████████████████
        ///Demolition Scout
        if (((Stuff.mg_player_array[6] >= 20) && (Stuff.achievements[20] == 0)) && ((((Stuff.achievements[21] == 0) && (Stuff.achievements[22] == 0)) && (Stuff.achievements[23] == 0)) && (Stuff.achievements[24] == 0)))
        {
            // Tank ladder: counter index 6, marks 20 to 24, thresholds 20, 50, 200, 500 and 1000.
            Stuff.achievements[20] = UnityEngine.Random.Range(10, 100);
            achievement_count++;
            achievement_title[achievement_count] = "Demolition Scout";
            achievement_descrip[achievement_count] = "20 TANKS DESTROYED";
            facebook_descrip[achievement_count] = "I just destroyed another Tank in Operation 7!  " + Stuff.mg_player_array[6] + " Tanks destroyed in my lifetime!";
        }
        /// Anti Armor Ranger
        if (((Stuff.mg_player_array[6] >= 50) && (Stuff.achievements[21] == 0)) && ((Stuff.achievements[22] == 0) && (Stuff.achievements[23] == 0)) && (Stuff.achievements[24] == 0))
        {
            // Second tank tier, 50, blocked by marks 21 to 24.
            Stuff.achievements[21] = UnityEngine.Random.Range(10, 100);
            achievement_count++;
            achievement_title[achievement_count] = "Anti Armor Ranger";
            achievement_descrip[achievement_count] = "50 TANKS DESTROYED";
            facebook_descrip[achievement_count] = "I just destroyed another Tank in Operation 7!  " + Stuff.mg_player_array[6] + " Tanks destroyed in my lifetime!";
        }
        /// Scrap Metal Supplier
        if (((Stuff.mg_player_array[6] >= 200) && (Stuff.achievements[22] == 0)) && ((Stuff.achievements[23] == 0) && (Stuff.achievements[24] == 0)))
        {
            Stuff.achievements[22] = UnityEngine.Random.Range(10, 100);
            achievement_count++;
            achievement_title[achievement_count] = "Scrap Metal Supplier";
            achievement_descrip[achievement_count] = "200 TANKS DESTROYED";
            facebook_descrip[achievement_count] = "I just destroyed another Tank in Operation 7!  " + Stuff.mg_player_array[6] + " Tanks destroyed in my lifetime!";
        }
        /// Tank Destroyer
        if (((Stuff.mg_player_array[6] >= 500) && (Stuff.achievements[23] == 0)) && (Stuff.achievements[24] == 0))
        {
            // Fourth tank tier, 500, blocked by marks 23 and 24.
            Stuff.achievements[23] = UnityEngine.Random.Range(10, 100);
            achievement_count++;
            achievement_title[achievement_count] = "Tank Destroyer";
            achievement_descrip[achievement_count] = "500 TANKS DESTROYED";
            facebook_descrip[achievement_count] = "I just destroyed another Tank in Operation 7!  " + Stuff.mg_player_array[6] + " Tanks destroyed in my lifetime!";
        }
        /// Brig Dominator
        if (((Stuff.mg_player_array[6] >= 1000) && (Stuff.achievements[24] == 0)))
        {
            // Top tank tier, 1000, blocked only by mark 24.
            Stuff.achievements[24] = UnityEngine.Random.Range(10, 100);
            achievement_count++;
            achievement_title[achievement_count] = "Brigade Dominator";
            achievement_descrip[achievement_count] = "1000 TANKS DESTROYED";
            facebook_descrip[achievement_count] = "I just destroyed another Tank in Operation 7!  " + Stuff.mg_player_array[6] + " Tanks destroyed in my lifetime!";
        }
        ////█████████████████████████ TOTAL KILLS █████████████████████████
        ///Marine
        if (((Stuff.mg_player_array[2] >= 50) && (Stuff.achievements[50] == 0)) && ((((((Stuff.achievements[51] == 0) && (Stuff.achievements[52] == 0)) && (Stuff.achievements[53] == 0)) && (Stuff.achievements[54] == 0)) && (Stuff.achievements[55] == 0)) && (Stuff.achievements[56] == 0)))
        {
            // Total kill ladder has seven tiers instead of five: counter index 2, marks 50 to 56,
            // thresholds 50, 200, 700, 2000, 5000, 15000 and 50000. This first tier therefore
            // checks six higher marks.
            Stuff.achievements[50] = UnityEngine.Random.Range(10, 100);
            achievement_count++;
            achievement_title[achievement_count] = "Marine";
            achievement_descrip[achievement_count] = "50 TOTAL KILLS";
            facebook_descrip[achievement_count] = "I just killed another enemy or two in Operation 7!";
        }
        /// Sergeant
        if (((Stuff.mg_player_array[2] >= 200) && (Stuff.achievements[51] == 0)) && (((((Stuff.achievements[52] == 0) && (Stuff.achievements[53] == 0)) && (Stuff.achievements[54] == 0)) && (Stuff.achievements[55] == 0)) && (Stuff.achievements[56] == 0)))
        {
            // Second total kill tier, 200, blocked by marks 51 to 56.
            Stuff.achievements[51] = UnityEngine.Random.Range(10, 100);
            achievement_count++;
            achievement_title[achievement_count] = "Sergeant";
            achievement_descrip[achievement_count] = "200 TOTAL KILLS";
            facebook_descrip[achievement_count] = "I just killed another enemy or two in Operation 7!";
        }
        /// Lieutenant
        if (((Stuff.mg_player_array[2] >= 700) && (Stuff.achievements[52] == 0)) && ((((Stuff.achievements[53] == 0) && (Stuff.achievements[54] == 0)) && (Stuff.achievements[55] == 0)) && (Stuff.achievements[56] == 0)))
        {
            // Third total kill tier, 700, blocked by marks 52 to 56.
            Stuff.achievements[52] = UnityEngine.Random.Range(10, 100);
            achievement_count++;
            achievement_title[achievement_count] = "Lieutenant";
            achievement_descrip[achievement_count] = "700 TOTAL KILLS";
            facebook_descrip[achievement_count] = "I just killed another enemy or two in Operation 7!";
        }
        /// Battalion Killer
        if (((Stuff.mg_player_array[2] >= 2000) && (Stuff.achievements[53] == 0)) && ((Stuff.achievements[54] == 0) && (Stuff.achievements[55] == 0) && (Stuff.achievements[56] == 0)))
        {
            // Fourth total kill tier, 2000. A counter of 2500 with no marks grants marks 50 to 53,
            // four slots in a row.
            Stuff.achievements[53] = UnityEngine.Random.Range(10, 100);
            achievement_count++;
            achievement_title[achievement_count] = "Battalion Killer";
            achievement_descrip[achievement_count] = "2000 TOTAL KILLS";
            facebook_descrip[achievement_count] = "I just killed another enemy or two in Operation 7!";
        }
        /// Living Legend
        if (((Stuff.mg_player_array[2] >= 5000) && (Stuff.achievements[54] == 0)) && ((Stuff.achievements[55] == 0) && (Stuff.achievements[56] == 0)))
        {
            // Fifth total kill tier, 5000, blocked by marks 54 to 56.
            Stuff.achievements[54] = UnityEngine.Random.Range(10, 100);
            achievement_count++;
            achievement_title[achievement_count] = "The Living Legend";
            achievement_descrip[achievement_count] = "5000 TOTAL KILLS";
            facebook_descrip[achievement_count] = "I just killed another enemy or two in Operation 7!";
        }
        // Sixth total kill tier, 15000, blocked by marks 55 and 56.
        if (((Stuff.mg_player_array[2] >= 15000) && (Stuff.achievements[55] == 0)) && (Stuff.achievements[56] == 0))
        {
            Stuff.achievements[55] = UnityEngine.Random.Range(10, 100);
            achievement_count++;
            achievement_title[achievement_count] = "Man Made Natural Disaster";
            achievement_descrip[achievement_count] = "15000 TOTAL KILLS";
            facebook_descrip[achievement_count] = "I just killed another enemy or two in Operation 7!";
        }
        // Top total kill tier, 50000, blocked only by mark 56. This is the last of the 57 checks,
        // one for each mark from 0 to 56.
        if (((Stuff.mg_player_array[2] >= 50000) && (Stuff.achievements[56] == 0)))
        {
            Stuff.achievements[56] = UnityEngine.Random.Range(10, 100);
            achievement_count++;
            achievement_title[achievement_count] = "Alien Extinction";
            achievement_descrip[achievement_count] = "50000 TOTAL KILLS";
            facebook_descrip[achievement_count] = "I just killed another enemy or two in Operation 7!";
        }
        // Heading wording by count: 1 gives the singular form, 2 and 3 use fixed strings, and
        // larger counts are built from the number, so 5 gives "5 New Achievements!". A count of 0
        // matches no branch and leaves the heading as it was.
        if (achievement_count == 1) title.text = "New Achievement!"; else if (achievement_count == 2) title.text = "2 New Achievements!"; else if (achievement_count == 3) title.text = "3 New Achievements!"; else if (achievement_count > 3) title.text = achievement_count + " New Achievements!";
        // Only slots 1 to 3 have banners, so with more than three awards, those granted later in
        // check order are counted in the heading but not shown. A slot is shown when its title is
        // not String.Empty. Slots not written this pass keep what Start left, which is
        // String.Empty for Grow's padding and for the field initializers.
        if (achievement_title[1] != String.Empty)
        {
            // Reactivates the banner and the child labels hidden by Start, then copies slot 1's
            // title and requirement text onto them.
            achievement_banner_1.SetActiveRecursively(true);
            ach_title_1.text = achievement_title[1];
            ach_descrip_1.text = achievement_descrip[1];
        }
        if (achievement_title[2] != String.Empty)
        {
            // Slot 2 is filled only when at least two awards were granted this pass.
            achievement_banner_2.SetActiveRecursively(true);
            ach_title_2.text = achievement_title[2];
            ach_descrip_2.text = achievement_descrip[2];
        }
        if (achievement_title[3] != String.Empty)
        {
            // Slot 3 is the last one displayed, even when achievement_count is higher.
            achievement_banner_3.SetActiveRecursively(true);
            ach_title_3.text = achievement_title[3];
            ach_descrip_3.text = achievement_descrip[3];
        }
    }
}

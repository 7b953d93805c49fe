/*
 * Shows a level-select screen of sixteen tiles in a four-by-four grid, each drawn with an unlocked
 * or locked texture chosen from the PlayerPrefs keys Level01 to Level16, where only the exact
 * value "Open" counts as unlocked. Each OnGUI call first draws every tile and creates any missing
 * key along the way, then lays empty-text buttons over the same rectangles, but only for unlocked
 * levels. A click sets blnHideButtons, loads that level's scene index and plays the attached
 * AudioSource. While the flag is set, the grid is skipped and the scene objects named Loading and
 * PleaseTap are moved instead, and Start clears the flag again.
 */
using System;
using UnityEngine;

[Serializable]
public class DalbeRaMenuSub : MonoBehaviour
{
    /// <summary>
    /// Each level has a pair of textures. The plain one is drawn when its PlayerPrefs value equals
    /// "Open", and the Locked one for any other value, including the empty string written for a new
    /// key.
    /// </summary>
    public Texture texLevel001;
    public Texture texLevel001Locked;
    public Texture texLevel002;
    public Texture texLevel002Locked;
    public Texture texLevel003;
    public Texture texLevel003Locked;
    public Texture texLevel004;
    public Texture texLevel004Locked;
    public Texture texLevel005;
    public Texture texLevel005Locked;
    public Texture texLevel006;
    public Texture texLevel006Locked;
    public Texture texLevel007;
    public Texture texLevel007Locked;
    public Texture texLevel008;
    public Texture texLevel008Locked;
    public Texture texLevel009;
    public Texture texLevel009Locked;
    public Texture texLevel010;
    public Texture texLevel010Locked;
    public Texture texLevel011;
    public Texture texLevel011Locked;
    public Texture texLevel012;
    public Texture texLevel012Locked;
    public Texture texLevel013;
    public Texture texLevel013Locked;
    public Texture texLevel014;
    public Texture texLevel014Locked;
    public Texture texLevel015;
    public Texture texLevel015Locked;
    public Texture texLevel016;
    public Texture texLevel016Locked;
    /// <summary>
    /// These are the scene indices passed to Application.LoadLevel when an unlocked tile is
    /// clicked, with intLevelID001 for level 1 through intLevelID016 for level 16.
    /// </summary>
    public int intLevelID001;
    public int intLevelID002;
    public int intLevelID003;
    public int intLevelID004;
    public int intLevelID005;
    public int intLevelID006;
    public int intLevelID007;
    public int intLevelID008;
    public int intLevelID009;
    public int intLevelID010;
    public int intLevelID011;
    public int intLevelID012;
    public int intLevelID013;
    public int intLevelID014;
    public int intLevelID015;
    public int intLevelID016;
    public string strBuyNowWSURL;
    /// <summary>
    /// Any tile click sets this and only Start clears it; while it is true, OnGUI draws neither the
    /// grid nor the buttons.
    /// </summary>
    internal bool blnHideButtons;
    public Texture texLoading;
    /// <summary>
    /// This is assigned as GUI.skin at the top of every OnGUI call, and the loading branch writes a
    /// font size into this skin's label style.
    /// </summary>
    public GUISkin sknBTSplash;

    public DalbeRaMenuSub()
    {
    }

    public virtual void Start()
    {
        // Start runs once for each new instance of the component, so every fresh load of this
        // scene begins in grid mode.
        this.blnHideButtons = false;
    }

    public virtual void Update()
    {
    }

    /// <summary>
    /// Unity calls this for every GUI event, which can mean several times a frame. All layout is
    /// recomputed from Screen size on each call, so no geometry is cached and the grid follows
    /// resolution changes.
    /// </summary>
    public virtual void OnGUI()
    {
        // The skin is set before any control is made, so the buttons below use it.
        GUI.skin = sknBTSplash;

        // The top margin is a sixth of the screen height, and the same margin is kept at the
        // bottom, which leaves a band two thirds high for the grid. For example, at 1920x1080
        // intImageStartY is 180 and the band is 1080 - 360 = 720 pixels high.
        int intImageStartY = Screen.height / 6;

        // Each call is in one of two exclusive modes: the tile grid while no level has been
        // picked, or the loading state after a click.
        if (blnHideButtons == false)
        {
            // Tile height is a fifth of the band, using integer division: 720 / 5 = 144. Four rows
            // spaced 1.33 heights apart span 3 * 1.33 + 1 = 4.99 heights, so they just fit the
            // five-height band; the last row ends at 898.56, against a band end of 900.
            int intImageHeight = (Screen.height - (intImageStartY * 2)) / 5;
            // Tiles keep a 3:2 shape, so the width is 144 * 1.5 = 216, truncated to an int.
            int intImageWidth = (int)(intImageHeight * 1.5f);
            // The grid is centred horizontally on a band 1.5 times the band height wide, which
            // matches the span of four columns at 1.33 widths apart (4.99 tile widths): (1920 -
            // 720 * 1.5) / 2 = 420. The left edge comes from the untruncated band rather than the
            // tile size. So at a height of 768 the band is 512, the tile is 102 by 153, and the
            // tiles span 763.47 of the 768-pixel band, sitting about two pixels left of centre.
            int intImageStartX = (int)((Screen.width - (Screen.height - (intImageStartY * 2)) * 1.5f) / 2);

            //Level 1

            if (PlayerPrefs.HasKey("Level01") == true)
            {
                // The level 1 tile is at column 0, row 0, which is (420, 180) in the 1080p
                // example. Only the exact string "Open" unlocks a level; any other stored value
                // draws the locked texture.
                if (PlayerPrefs.GetString("Level01") == "Open")
                {
                    GUI.DrawTexture(new Rect(intImageStartX, intImageStartY, intImageWidth, intImageHeight), texLevel001);
                }
                else
                {
                    GUI.DrawTexture(new Rect(intImageStartX, intImageStartY, intImageWidth, intImageHeight), texLevel001Locked);
                }
            }
            else
            {
                // A missing Level01 key is created as "Open", so the first level is unlocked on
                // the first visit. The button pass later in this same call then finds the key and
                // makes its button clickable straight away.
                PlayerPrefs.SetString("Level01", "Open");
                GUI.DrawTexture(new Rect(intImageStartX, intImageStartY, intImageWidth, intImageHeight), texLevel001);
            }

            //Level 2

            if (PlayerPrefs.HasKey("Level02") == true)
            {
                // Columns step by 1.33 tile widths, 216 * 1.33 = 287.28 in the example, which
                // leaves a gap of a third of a tile between neighbours.
                if (PlayerPrefs.GetString("Level02") == "Open")
                {
                    // Rect takes floats, so offsets such as 420 + 287.28 = 707.28 are not rounded
                    // and tiles may fall on fractional pixels.
                    GUI.DrawTexture(new Rect(intImageStartX + (intImageWidth * 1.33f * 1), intImageStartY, intImageWidth, intImageHeight), texLevel002);
                }
                else
                {
                    GUI.DrawTexture(new Rect(intImageStartX + (intImageWidth * 1.33f * 1), intImageStartY, intImageWidth, intImageHeight), texLevel002Locked);
                }
            }
            else
            {
                // Every other missing key is created as the empty string, so levels 2 to 16 start
                // locked until their key is set to "Open".
                PlayerPrefs.SetString("Level02", string.Empty);
                GUI.DrawTexture(new Rect(intImageStartX + (intImageWidth * 1.33f * 1), intImageStartY, intImageWidth, intImageHeight), texLevel002Locked);
            }

            //Level 3

            if (PlayerPrefs.HasKey("Level03") == true)
            {
                // For level 3, x = 420 + 2 * 287.28 = 994.56.
                if (PlayerPrefs.GetString("Level03") == "Open")
                {
                    GUI.DrawTexture(new Rect(intImageStartX + (intImageWidth * 1.33f * 2), intImageStartY, intImageWidth, intImageHeight), texLevel003);
                }
                else
                {
                    GUI.DrawTexture(new Rect(intImageStartX + (intImageWidth * 1.33f * 2), intImageStartY, intImageWidth, intImageHeight), texLevel003Locked);
                }
            }
            else
            {
                PlayerPrefs.SetString("Level03", string.Empty);
                GUI.DrawTexture(new Rect(intImageStartX + (intImageWidth * 1.33f * 2), intImageStartY, intImageWidth, intImageHeight), texLevel003Locked);
            }

            //Level 4

            if (PlayerPrefs.HasKey("Level04") == true)
            {
                // Level 4 is in the last column at x = 1281.84. Its right edge is at 1497.84,
                // which leaves 422.16 pixels on the right against 420 on the left.
                if (PlayerPrefs.GetString("Level04") == "Open")
                {
                    GUI.DrawTexture(new Rect(intImageStartX + (intImageWidth * 1.33f * 3), intImageStartY, intImageWidth, intImageHeight), texLevel004);
                }
                else
                {
                    GUI.DrawTexture(new Rect(intImageStartX + (intImageWidth * 1.33f * 3), intImageStartY, intImageWidth, intImageHeight), texLevel004Locked);
                }
            }
            else
            {
                PlayerPrefs.SetString("Level04", string.Empty);
                GUI.DrawTexture(new Rect(intImageStartX + (intImageWidth * 1.33f * 3), intImageStartY, intImageWidth, intImageHeight), texLevel004Locked);
            }

            //Level5

            if (PlayerPrefs.HasKey("Level05") == true)
            {
                // Level 5 starts the second row: x returns to intImageStartX and y steps by 1.33
                // tile heights, 180 + 144 * 1.33 = 371.52.
                if (PlayerPrefs.GetString("Level05") == "Open")
                {
                    GUI.DrawTexture(new Rect(intImageStartX, intImageStartY + (intImageHeight * 1.33f * 1), intImageWidth, intImageHeight), texLevel005);
                }
                else
                {
                    GUI.DrawTexture(new Rect(intImageStartX, intImageStartY + (intImageHeight * 1.33f * 1), intImageWidth, intImageHeight), texLevel005Locked);
                }
            }
            else
            {
                PlayerPrefs.SetString("Level05", string.Empty);
                GUI.DrawTexture(new Rect(intImageStartX, intImageStartY + (intImageHeight * 1.33f * 1), intImageWidth, intImageHeight), texLevel005Locked);
            }

            //Level6

            if (PlayerPrefs.HasKey("Level06") == true)
            {
                // The second-row offsets for levels 6 to 8 leave out the "* 1" factor used in
                // other rows; the value is the same.
                if (PlayerPrefs.GetString("Level06") == "Open")
                {
                    GUI.DrawTexture(new Rect(intImageStartX + (intImageWidth * 1.33f * 1), intImageStartY + (intImageHeight * 1.33f), intImageWidth, intImageHeight), texLevel006);
                }
                else
                {
                    GUI.DrawTexture(new Rect(intImageStartX + (intImageWidth * 1.33f * 1), intImageStartY + (intImageHeight * 1.33f), intImageWidth, intImageHeight), texLevel006Locked);
                }
            }
            else
            {
                PlayerPrefs.SetString("Level06", string.Empty);
                GUI.DrawTexture(new Rect(intImageStartX + (intImageWidth * 1.33f * 1), intImageStartY + (intImageHeight * 1.33f), intImageWidth, intImageHeight), texLevel006Locked);
            }

            //Level7

            if (PlayerPrefs.HasKey("Level07") == true)
            {
                // Level 7 is at column 2, row 1, which is (994.56, 371.52) in the example.
                if (PlayerPrefs.GetString("Level07") == "Open")
                {
                    GUI.DrawTexture(new Rect(intImageStartX + (intImageWidth * 1.33f * 2), intImageStartY + (intImageHeight * 1.33f), intImageWidth, intImageHeight), texLevel007);
                }
                else
                {
                    GUI.DrawTexture(new Rect(intImageStartX + (intImageWidth * 1.33f * 2), intImageStartY + (intImageHeight * 1.33f), intImageWidth, intImageHeight), texLevel007Locked);
                }
            }
            else
            {
                PlayerPrefs.SetString("Level07", string.Empty);
                GUI.DrawTexture(new Rect(intImageStartX + (intImageWidth * 1.33f * 2), intImageStartY + (intImageHeight * 1.33f), intImageWidth, intImageHeight), texLevel007Locked);
            }

            //Level8

            if (PlayerPrefs.HasKey("Level08") == true)
            {
                // Level 8 is at column 3, row 1, which is (1281.84, 371.52).
                if (PlayerPrefs.GetString("Level08") == "Open")
                {
                    GUI.DrawTexture(new Rect(intImageStartX + (intImageWidth * 1.33f * 3), intImageStartY + (intImageHeight * 1.33f), intImageWidth, intImageHeight), texLevel008);
                }
                else
                {
                    GUI.DrawTexture(new Rect(intImageStartX + (intImageWidth * 1.33f * 3), intImageStartY + (intImageHeight * 1.33f), intImageWidth, intImageHeight), texLevel008Locked);
                }
            }
            else
            {
                PlayerPrefs.SetString("Level08", string.Empty);
                GUI.DrawTexture(new Rect(intImageStartX + (intImageWidth * 1.33f * 3), intImageStartY + (intImageHeight * 1.33f), intImageWidth, intImageHeight), texLevel008Locked);
            }

            //Level9

            if (PlayerPrefs.HasKey("Level09") == true)
            {
                // The third row starts here, with y = 180 + 2 * 191.52 = 563.04.
                if (PlayerPrefs.GetString("Level09") == "Open")
                {
                    GUI.DrawTexture(new Rect(intImageStartX, intImageStartY + (intImageHeight * 1.33f * 2), intImageWidth, intImageHeight), texLevel009);
                }
                else
                {
                    GUI.DrawTexture(new Rect(intImageStartX, intImageStartY + (intImageHeight * 1.33f * 2), intImageWidth, intImageHeight), texLevel009Locked);
                }
            }
            else
            {
                PlayerPrefs.SetString("Level09", string.Empty);
                GUI.DrawTexture(new Rect(intImageStartX, intImageStartY + (intImageHeight * 1.33f * 2), intImageWidth, intImageHeight), texLevel009Locked);
            }

            //Level10

            if (PlayerPrefs.HasKey("Level10") == true)
            {
                // Level 10 is at column 1, row 2, which is (707.28, 563.04).
                if (PlayerPrefs.GetString("Level10") == "Open")
                {
                    GUI.DrawTexture(new Rect(intImageStartX + (intImageWidth * 1.33f * 1), intImageStartY + (intImageHeight * 1.33f * 2), intImageWidth, intImageHeight), texLevel010);
                }
                else
                {
                    GUI.DrawTexture(new Rect(intImageStartX + (intImageWidth * 1.33f * 1), intImageStartY + (intImageHeight * 1.33f * 2), intImageWidth, intImageHeight), texLevel010Locked);
                }
            }
            else
            {
                PlayerPrefs.SetString("Level10", string.Empty);
                GUI.DrawTexture(new Rect(intImageStartX + (intImageWidth * 1.33f * 1), intImageStartY + (intImageHeight * 1.33f * 2), intImageWidth, intImageHeight), texLevel010Locked);
            }

            //Level11

            if (PlayerPrefs.HasKey("Level11") == true)
            {
                // Level 11 is at column 2, row 2, which is (994.56, 563.04).
                if (PlayerPrefs.GetString("Level11") == "Open")
                {
                    GUI.DrawTexture(new Rect(intImageStartX + (intImageWidth * 1.33f * 2), intImageStartY + (intImageHeight * 1.33f * 2), intImageWidth, intImageHeight), texLevel011);
                }
                else
                {
                    GUI.DrawTexture(new Rect(intImageStartX + (intImageWidth * 1.33f * 2), intImageStartY + (intImageHeight * 1.33f * 2), intImageWidth, intImageHeight), texLevel011Locked);
                }
            }
            else
            {
                PlayerPrefs.SetString("Level11", string.Empty);
                GUI.DrawTexture(new Rect(intImageStartX + (intImageWidth * 1.33f * 2), intImageStartY + (intImageHeight * 1.33f * 2), intImageWidth, intImageHeight), texLevel011Locked);
            }

            //Level12

            if (PlayerPrefs.HasKey("Level12") == true)
            {
                // Level 12 is at column 3, row 2, which is (1281.84, 563.04).
                if (PlayerPrefs.GetString("Level12") == "Open")
                {
                    GUI.DrawTexture(new Rect(intImageStartX + (intImageWidth * 1.33f * 3), intImageStartY + (intImageHeight * 1.33f * 2), intImageWidth, intImageHeight), texLevel012);
                }
                else
                {
                    GUI.DrawTexture(new Rect(intImageStartX + (intImageWidth * 1.33f * 3), intImageStartY + (intImageHeight * 1.33f * 2), intImageWidth, intImageHeight), texLevel012Locked);
                }
            }
            else
            {
                PlayerPrefs.SetString("Level12", string.Empty);
                GUI.DrawTexture(new Rect(intImageStartX + (intImageWidth * 1.33f * 3), intImageStartY + (intImageHeight * 1.33f * 2), intImageWidth, intImageHeight), texLevel012Locked);
            }

            //Level13

            if (PlayerPrefs.HasKey("Level13") == true)
            {
                // The fourth row has y = 754.56. With a height of 144 it ends at 898.56, just
                // inside the bottom margin that starts at 900.
                if (PlayerPrefs.GetString("Level13") == "Open")
                {
                    GUI.DrawTexture(new Rect(intImageStartX, intImageStartY + (intImageHeight * 1.33f * 3), intImageWidth, intImageHeight), texLevel013);
                }
                else
                {
                    GUI.DrawTexture(new Rect(intImageStartX, intImageStartY + (intImageHeight * 1.33f * 3), intImageWidth, intImageHeight), texLevel013Locked);
                }
            }
            else
            {
                PlayerPrefs.SetString("Level13", string.Empty);
                GUI.DrawTexture(new Rect(intImageStartX, intImageStartY + (intImageHeight * 1.33f * 3), intImageWidth, intImageHeight), texLevel013Locked);
            }

            //Level14

            if (PlayerPrefs.HasKey("Level14") == true)
            {
                // Level 14 is at column 1, row 3, which is (707.28, 754.56).
                if (PlayerPrefs.GetString("Level14") == "Open")
                {
                    GUI.DrawTexture(new Rect(intImageStartX + (intImageWidth * 1.33f * 1), intImageStartY + (intImageHeight * 1.33f * 3), intImageWidth, intImageHeight), texLevel014);
                }
                else
                {
                    GUI.DrawTexture(new Rect(intImageStartX + (intImageWidth * 1.33f * 1), intImageStartY + (intImageHeight * 1.33f * 3), intImageWidth, intImageHeight), texLevel014Locked);
                }
            }
            else
            {
                PlayerPrefs.SetString("Level14", string.Empty);
                GUI.DrawTexture(new Rect(intImageStartX + (intImageWidth * 1.33f * 1), intImageStartY + (intImageHeight * 1.33f * 3), intImageWidth, intImageHeight), texLevel014Locked);
            }

            //Level15

            if (PlayerPrefs.HasKey("Level15") == true)
            {
                // Level 15 is at column 2, row 3, which is (994.56, 754.56).
                if (PlayerPrefs.GetString("Level15") == "Open")
                {
                    GUI.DrawTexture(new Rect(intImageStartX + (intImageWidth * 1.33f * 2), intImageStartY + (intImageHeight * 1.33f * 3), intImageWidth, intImageHeight), texLevel015);
                }
                else
                {
                    GUI.DrawTexture(new Rect(intImageStartX + (intImageWidth * 1.33f * 2), intImageStartY + (intImageHeight * 1.33f * 3), intImageWidth, intImageHeight), texLevel015Locked);
                }
            }
            else
            {
                PlayerPrefs.SetString("Level15", string.Empty);
                GUI.DrawTexture(new Rect(intImageStartX + (intImageWidth * 1.33f * 2), intImageStartY + (intImageHeight * 1.33f * 3), intImageWidth, intImageHeight), texLevel015Locked);
            }

            //Level16

            if (PlayerPrefs.HasKey("Level16") == true)
            {
                // Level 16 is the bottom-right tile, at (1281.84, 754.56) in the example.
                if (PlayerPrefs.GetString("Level16") == "Open")
                {
                    GUI.DrawTexture(new Rect(intImageStartX + (intImageWidth * 1.33f * 3), intImageStartY + (intImageHeight * 1.33f * 3), intImageWidth, intImageHeight), texLevel016);
                }
                else
                {
                    GUI.DrawTexture(new Rect(intImageStartX + (intImageWidth * 1.33f * 3), intImageStartY + (intImageHeight * 1.33f * 3), intImageWidth, intImageHeight), texLevel016Locked);
                }
            }
            else
            {
                PlayerPrefs.SetString("Level16", string.Empty);
                GUI.DrawTexture(new Rect(intImageStartX + (intImageWidth * 1.33f * 3), intImageStartY + (intImageHeight * 1.33f * 3), intImageWidth, intImageHeight), texLevel016Locked);
            }


            //Level 1 Buttons 

            if (PlayerPrefs.HasKey("Level01") == true)
            {
                // The buttons are made after all the textures, so they are drawn over the tiles in
                // the same rectangles. Their text is empty, so how they look depends on
                // sknBTSplash. A level whose value is not "Open" gets no button, so clicks on
                // locked tiles do nothing.
                if (PlayerPrefs.GetString("Level01") == "Open")
                {
                    // GUI.Button returns true on the click event inside its rectangle. The
                    // rectangles are spaced 1.33 tile sizes apart and never overlap, so one click
                    // can match at most one level's branch.
                    if (GUI.Button(new Rect(intImageStartX, intImageStartY, intImageWidth, intImageHeight), string.Empty) == true)
                    {
                        // The flag is set before loading, so every later OnGUI call on this
                        // component until the scene changes shows the loading state instead of the
                        // grid and offers no second click.
                        blnHideButtons = true;

                        // The argument is a scene index from the build list, and each of the
                        // sixteen buttons passes its own matching intLevelID field.
                        Application.LoadLevel(intLevelID001);

                        // Application.LoadLevel does not switch scenes in the middle of this call,
                        // so the AudioSource on this GameObject is still started here.
                        audio.Play();
                    }
                }
            }

            //Level 2 Buttons 

            if (PlayerPrefs.HasKey("Level02") == true)
            {
                // Each pass reads the key again with GetString rather than reusing the draw pass's
                // result. Nothing writes the keys between the passes, so the tile and its button
                // agree within one call.
                if (PlayerPrefs.GetString("Level02") == "Open")
                {
                    // The level 2 button reuses the level 2 tile rectangle exactly, so a tile's
                    // position has to be changed in both passes together.
                    if (GUI.Button(new Rect(intImageStartX + (intImageWidth * 1.33f * 1), intImageStartY, intImageWidth, intImageHeight), string.Empty) == true)
                    {
                        blnHideButtons = true;

                        Application.LoadLevel(intLevelID002);

                        audio.Play();
                    }
                }
            }

            //Level 3 Buttons 

            if (PlayerPrefs.HasKey("Level03") == true)
            {
                if (PlayerPrefs.GetString("Level03") == "Open")
                {
                    if (GUI.Button(new Rect(intImageStartX + (intImageWidth * 1.33f * 2), intImageStartY, intImageWidth, intImageHeight), string.Empty) == true)
                    {
                        blnHideButtons = true;

                        Application.LoadLevel(intLevelID003);

                        audio.Play();
                    }
                }
            }

            //Level 4 Buttons 

            if (PlayerPrefs.HasKey("Level04") == true)
            {
                if (PlayerPrefs.GetString("Level04") == "Open")
                {
                    if (GUI.Button(new Rect(intImageStartX + (intImageWidth * 1.33f * 3), intImageStartY, intImageWidth, intImageHeight), string.Empty) == true)
                    {
                        blnHideButtons = true;

                        Application.LoadLevel(intLevelID004);

                        audio.Play();
                    }
                }
            }

            //Level 5 Buttons 

            if (PlayerPrefs.HasKey("Level05") == true)
            {
                if (PlayerPrefs.GetString("Level05") == "Open")
                {
                    // The buttons follow the same row order as the tiles: levels 5 to 8 in the
                    // second row, 9 to 12 in the third and 13 to 16 in the fourth.
                    if (GUI.Button(new Rect(intImageStartX, intImageStartY + (intImageHeight * 1.33f * 1), intImageWidth, intImageHeight), string.Empty) == true)
                    {
                        blnHideButtons = true;

                        Application.LoadLevel(intLevelID005);

                        audio.Play();
                    }
                }
            }

            //Level 6 Buttons

            if (PlayerPrefs.HasKey("Level06") == true)
            {
                if (PlayerPrefs.GetString("Level06") == "Open")
                {
                    if (GUI.Button(new Rect(intImageStartX + (intImageWidth * 1.33f * 1), intImageStartY + (intImageHeight * 1.33f), intImageWidth, intImageHeight), string.Empty) == true)
                    {
                        blnHideButtons = true;

                        Application.LoadLevel(intLevelID006);

                        audio.Play();
                    }
                }
            }

            //Level 7 Buttons

            if (PlayerPrefs.HasKey("Level07") == true)
            {
                if (PlayerPrefs.GetString("Level07") == "Open")
                {
                    if (GUI.Button(new Rect(intImageStartX + (intImageWidth * 1.33f * 2), intImageStartY + (intImageHeight * 1.33f), intImageWidth, intImageHeight), string.Empty) == true)
                    {
                        blnHideButtons = true;

                        Application.LoadLevel(intLevelID007);

                        audio.Play();
                    }
                }
            }

            //Level 8 Buttons

            if (PlayerPrefs.HasKey("Level08") == true)
            {
                if (PlayerPrefs.GetString("Level08") == "Open")
                {
                    if (GUI.Button(new Rect(intImageStartX + (intImageWidth * 1.33f * 3), intImageStartY + (intImageHeight * 1.33f), intImageWidth, intImageHeight), string.Empty) == true)
                    {
                        blnHideButtons = true;

                        Application.LoadLevel(intLevelID008);

                        audio.Play();
                    }
                }
            }

            //Level 9 Buttons

            if (PlayerPrefs.HasKey("Level09") == true)
            {
                if (PlayerPrefs.GetString("Level09") == "Open")
                {
                    if (GUI.Button(new Rect(intImageStartX, intImageStartY + (intImageHeight * 1.33f * 2), intImageWidth, intImageHeight), string.Empty) == true)
                    {
                        blnHideButtons = true;

                        Application.LoadLevel(intLevelID009);

                        audio.Play();
                    }
                }
            }

            //Level 10 Buttons

            if (PlayerPrefs.HasKey("Level10") == true)
            {
                if (PlayerPrefs.GetString("Level10") == "Open")
                {
                    if (GUI.Button(new Rect(intImageStartX + (intImageWidth * 1.33f * 1), intImageStartY + (intImageHeight * 1.33f * 2), intImageWidth, intImageHeight), string.Empty) == true)
                    {
                        blnHideButtons = true;

                        Application.LoadLevel(intLevelID010);

                        audio.Play();
                    }
                }
            }

            //Level 11 Buttons

            if (PlayerPrefs.HasKey("Level11") == true)
            {
                if (PlayerPrefs.GetString("Level11") == "Open")
                {
                    if (GUI.Button(new Rect(intImageStartX + (intImageWidth * 1.33f * 2), intImageStartY + (intImageHeight * 1.33f * 2), intImageWidth, intImageHeight), string.Empty) == true)
                    {
                        blnHideButtons = true;

                        Application.LoadLevel(intLevelID011);

                        audio.Play();
                    }
                }
            }

            //Level 12 Buttons

            if (PlayerPrefs.HasKey("Level12") == true)
            {
                if (PlayerPrefs.GetString("Level12") == "Open")
                {
                    if (GUI.Button(new Rect(intImageStartX + (intImageWidth * 1.33f * 3), intImageStartY + (intImageHeight * 1.33f * 2), intImageWidth, intImageHeight), string.Empty) == true)
                    {
                        blnHideButtons = true;

                        Application.LoadLevel(intLevelID012);

                        audio.Play();
                    }
                }
            }

            //Level 13 Buttons

            if (PlayerPrefs.HasKey("Level13") == true)
            {
                if (PlayerPrefs.GetString("Level13") == "Open")
                {
                    if (GUI.Button(new Rect(intImageStartX, intImageStartY + (intImageHeight * 1.33f * 3), intImageWidth, intImageHeight), string.Empty) == true)
                    {
                        blnHideButtons = true;

                        Application.LoadLevel(intLevelID013);

                        audio.Play();
                    }
                }
            }

            //Level 14 Buttons

            if (PlayerPrefs.HasKey("Level14") == true)
            {
                if (PlayerPrefs.GetString("Level14") == "Open")
                {
                    if (GUI.Button(new Rect(intImageStartX + (intImageWidth * 1.33f * 1), intImageStartY + (intImageHeight * 1.33f * 3), intImageWidth, intImageHeight), string.Empty) == true)
                    {
                        blnHideButtons = true;

                        Application.LoadLevel(intLevelID014);

                        audio.Play();
                    }
                }
            }

            //Level 15 Buttons

            if (PlayerPrefs.HasKey("Level15") == true)
            {
                if (PlayerPrefs.GetString("Level15") == "Open")
                {
                    if (GUI.Button(new Rect(intImageStartX + (intImageWidth * 1.33f * 2), intImageStartY + (intImageHeight * 1.33f * 3), intImageWidth, intImageHeight), string.Empty) == true)
                    {
                        blnHideButtons = true;

                        Application.LoadLevel(intLevelID015);

                        audio.Play();
                    }
                }
            }

            //Level 16 Buttons

            if (PlayerPrefs.HasKey("Level16") == true)
            {
                if (PlayerPrefs.GetString("Level16") == "Open")
                {
                    // The last button shares the bottom-right tile rectangle and loads
                    // intLevelID016.
                    if (GUI.Button(new Rect(intImageStartX + (intImageWidth * 1.33f * 3), intImageStartY + (intImageHeight * 1.33f * 3), intImageWidth, intImageHeight), string.Empty) == true)
                    {
                        blnHideButtons = true;

                        Application.LoadLevel(intLevelID016);

                        audio.Play();
                    }
                }
            }
        }
        else
        {
            // This is the loading state. The scene must contain objects named Loading and
            // PleaseTap, because GameObject.Find returns null for a missing name. Each Find call
            // searches the scene again, and the object is moved only when its x differs, with y
            // and z left as they are.
            if (GameObject.Find("Loading").transform.position.x != 1262.736f)
            {
                Vector3 temp = GameObject.Find("Loading").transform.position;

                temp.x = 1262.736f;

                GameObject.Find("Loading").transform.position = temp;
            }

            // PleaseTap's x is set to 0 through a copied Vector3, because position is a struct
            // returned by value, and its y and z are kept.
            if (GameObject.Find("PleaseTap").transform.position.x != 0)
            {
                Vector3 temp = GameObject.Find("PleaseTap").transform.position;

                temp.x = 0;

                GameObject.Find("PleaseTap").transform.position = temp;
            }

            // This writes 16 into the label style of the current skin, which is sknBTSplash after
            // the assignment at the top, on every call while the flag is set.
            GUI.skin.label.fontSize = 16;           
        }
    }
}

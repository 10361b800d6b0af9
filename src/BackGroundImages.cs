/*
 * Builds and draws the scenery for one battle stage, using a single 8-bit parts sheet that the
 * stage index selects. The constructor loads the sheet through GetBackparts and
 * UtilityCode.GetFilePath with the given palette and sets a 512 x 192 battle rectangle at y 160.
 * It then has InitFieldObjects fill three arrays: looping animations, fixed source rectangles and
 * sliding parts, which StandbyPlay then primes. After that, Play advances the animations and
 * slides. DrawBackGround, DrawBackItem and DrawFrontItem copy sheet pieces into a caller's bitmap,
 * and the last two dispatch on the stored stage index to per-stage methods.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace QuizGameBase
{
    /// <summary>
    /// One instance serves one stage for its whole life. The stage index, the parts sheet and the
    /// draw dispatch are fixed by the constructor, while animation frames and slide positions
    /// change with each Play call. Each draw call paints onto the bitmap it is given, in call
    /// order. Where parts overlap, whatever is drawn later lies over what was drawn earlier.
    /// </summary>
    public class BackGroundImages : IDisposable
    {
        #region "Private Constants"

        /// <summary>
        /// Length of both fieldAnimationObject and fieldStayObjects. Every stage setup writes
        /// indexes 0 to 4. A layout that needs fewer fixed parts fills the spare stay slot with
        /// Rectangle(0, 0, 0, 0).
        /// </summary>
        private const int MAX_OBJECTS = 5;
        /// <summary>
        /// Length of fieldSlideObjects. The four draw methods that show slides build a four-entry
        /// point array indexed together with this array, so the two counts must change together.
        /// </summary>
        private const int MAX_SLIDEOBJECTS = 4;
        /// <summary>
        /// Width and height of the battle rectangle. With PARTSSIZE_BATTLE_X at 32, DrawBackGround
        /// draws 512 / 32 = 16 ground columns. A width that is not a multiple of 32 would leave the
        /// remainder undrawn, because the integer division truncates.
        /// </summary>
        private const int SIZE_BATTLE_X = 512;
        private const int SIZE_BATTLE_Y = 192;
        /// <summary>
        /// Top-left corner of the battle rectangle in the target bitmap. The per-stage draw methods
        /// use target coordinates directly, so y 160 is the battle area's top row and 160 + 192 - 1
        /// = 351 is its last row.
        /// </summary>
        private const int START_BATTLE_X = 0;
        private const int START_BATTLE_Y = 160;
        /// <summary>
        /// Width of one ground column in the parts sheet.
        /// </summary>
        private const int PARTSSIZE_BATTLE_X = 32;
        /// <summary>
        /// Height of one ground column. With PARTSSTART at (0, 0), each column is the sheet's
        /// leftmost 32 x 192 strip. The part rectangles set up for every stage start at x 32 or
        /// more, clear of that strip.
        /// </summary>
        private const int PARTSSIZE_BATTLE_Y = 192;
        private const int PARTSSTART_BATTLE_X = 0;
        private const int PARTSSTART_BATTLE_Y = 0;
        /// <summary>
        /// Frame-rate argument passed to AnimeObject by every stage.
        /// </summary>
        private const int BASIC_FRAMERATE = 10;
        private const int FAST_FRAMERATE = 5;
        private const int SLOW_FRAMERATE = 20;

        #endregion

        #region "Private"
        /// <summary>
        /// The parts sheet, loaded once in the constructor. Every draw method reads its pixels from
        /// here through bmpCopy or bmpCopyMask.
        /// </summary>
        private BitMapImage8Bit bmpBackGround;
        /// <summary>
        /// Set once in the constructor. It is handed to each AnimeSlid as its first argument, and
        /// DrawBackGround uses it for where the ground goes. Slide start points are placed relative
        /// to its Top.
        /// </summary>
        private Rectangle rectBattle;//戦闘フィールド用
        /// <summary>
        /// Stage index read only by DrawBackItem and DrawFrontItem. Only the constructor writes it,
        /// so a later InitFieldObjects call with another index changes the parts but not which draw
        /// methods run or which sheet they read.
        /// </summary>
        private int intBackGroundNum;

        /// <summary>
        /// Looping parts, each holding a start point and frame size on the sheet. The draw methods
        /// compute a frame's source x as StartPicPoint.X + SizePicture.Width * NowFrameNumber, so a
        /// part's frames must lie side by side to the right of its start point.
        /// </summary>
        private AnimeObject[] fieldAnimationObject;
        /// <summary>
        /// Fixed source rectangles on the sheet, drawn whole at the positions each draw method
        /// lists. Rectangle is a value type, so the copies handed to AnimeSlid or returned by
        /// GetStayObject don't follow later changes to this array.
        /// </summary>
        private Rectangle[] fieldStayObjects; //2016.07.22 配列に格下げ
        /// <summary>
        /// Moving parts, each built from the battle rectangle, a picture rectangle, a start point,
        /// a step of (5, 0) and 20. Draw methods read StartPoint to decide where to draw and
        /// MovePicture to decide which sheet area to copy.
        /// </summary>
        private AnimeSlid[] fieldSlideObjects;
        #endregion

        #region "Constructor"
        /// <summary>
        /// The index must be one of the StageListNum values handled in GetBackparts and
        /// InitFieldObjects, because it selects the sheet, the part layout and the draw methods.
        /// pal is handed to BitMapImage8Bit together with the sheet path.
        /// </summary>
        public BackGroundImages(int BackGroundIndex, ColorPalette pal)
        {
            // Only the draw dispatch reads this field. The later constructor steps take the
            // parameter directly.
            intBackGroundNum = BackGroundIndex;
            // These arrays are sized here but filled by whichever SetField method InitFieldObjects
            // picks. Until then their entries hold default values, so StandbyPlay can only run
            // after that fill.
            fieldAnimationObject = new AnimeObject[MAX_OBJECTS];
            fieldStayObjects = new Rectangle[MAX_OBJECTS];
            fieldSlideObjects = new AnimeSlid[MAX_SLIDEOBJECTS];

            // GetBackparts maps the index to a relative path under Res, and the result is passed
            // through UtilityCode.GetFilePath before loading. Plane, Plane2 and Plane3 all read
            // the same Plane.bmp.
            bmpBackGround = new BitMapImage8Bit(UtilityCode.GetFilePath(GetBackparts(BackGroundIndex)),pal);
            // Must be set before InitFieldObjects, because every SetField method passes rectBattle
            // to each AnimeSlid and adds offsets to rectBattle.Top. If it were built afterwards,
            // the slides would get the default empty Rectangle and start points between y 0 and 40
            // instead of 160 and 200.
            rectBattle = new Rectangle(START_BATTLE_X, START_BATTLE_Y, SIZE_BATTLE_X, SIZE_BATTLE_Y);
            // Runs last, so the sheet and battle rectangle already exist when the parts are laid
            // out and primed.
            InitFieldObjects(BackGroundIndex);
        }
        #endregion
        
        /// <summary>
        /// Returns a copy of the fixed part at index 0 to 4 for the current layout. An index
        /// outside that range throws IndexOutOfRangeException from the array access. A spare slot
        /// returns Rectangle(0, 0, 0, 0).
        /// </summary>
        public Rectangle GetStayObject(int index)
        {
            return fieldStayObjects[index];
        }
        
        //初期化用
        public void InitFieldObjects(int BackGroundIndex)
        {
            // Maps the stage to a layout method. Plane and Plane2 share SetFieldPlane, and Plane3
            // uses SetFieldPlane2, so one layout can serve two stages while the draw dispatch
            // still tells them apart. An index that matches no case leaves all three arrays as
            // they were before the call.
            switch ((StageListNum)BackGroundIndex)
            {
                case StageListNum.Plane:
                    SetFieldPlane();
                    break;
                // Plane2 gets exactly the same part rectangles as Plane. It differs only in the
                // draw methods that DrawBackItem and DrawFrontItem pick for it.
                case StageListNum.Plane2:
                    SetFieldPlane();
                    break;
                case StageListNum.Town:
                    SetFieldTown();
                    break;
                case StageListNum.Forest:
                    SetFieldForest();
                    break;
                // Plane3 gets SetFieldPlane2, whose fixed slots 3 and 4 hold the two pieces that
                // DrawPlaneBackObjPart3 draws.
                case StageListNum.Plane3://ラストは平原3（城が見える）
                    SetFieldPlane2();
                    break;
                case StageListNum.Cave:
                    SetFieldCave();
                    break;
                case StageListNum.Mount:
                    SetFieldMount();
                    break;
                case StageListNum.StarCave:
                    SetFieldStarCave();
                    break;
                case StageListNum.MountHigh:
                    SetFieldMountHigh();
                    break;
                case StageListNum.MountTop:
                    SetFieldMountTop();
                    break;
            }
            // Must run after the switch, because StandbyPlay calls SetStart(0) and SetMove on
            // every array entry and so needs them constructed. Calling InitFieldObjects again
            // rebuilds every part and restarts the animations from frame 0.
            StandbyPlay();
        }
    
        //フィールド背景配景
        private void SetFieldPlane()//
        {
            //草はアニメーションさせる
            fieldAnimationObject[0] = new AnimeObject(new Point(32, 160), new Size(48, 32), 2, BASIC_FRAMERATE);
            // Every entry starts at sheet (32, 160) with 48 x 32 frames. When NowFrameNumber is 1,
            // a draw reads from x 32 + 48 = 80, so frame 0 covers sheet x 32 to 79 and frame 1
            // covers x 80 to 127.
            fieldAnimationObject[1] = new AnimeObject(new Point(32, 160), new Size(48, 32), 2, BASIC_FRAMERATE);
            fieldAnimationObject[2] = new AnimeObject(new Point(32, 160), new Size(48, 32), 2, BASIC_FRAMERATE);
            fieldAnimationObject[3] = new AnimeObject(new Point(32, 160), new Size(48, 32), 2, BASIC_FRAMERATE);
            fieldAnimationObject[4] = new AnimeObject(new Point(32, 160), new Size(48, 32), 2, BASIC_FRAMERATE);

            // Slot 0 is the 192 x 64 piece used as slide 0's picture. Slot 2 is the picture for
            // slides 1 to 3, so resizing it changes all three slides.
            fieldStayObjects[0] = new Rectangle(32, 0, 192, 64);
            // Slot 1 is the 32 x 32 piece that DrawPlaneFrontObj and DrawPlaneFrontObjPart2 draw
            // at fixed points.
            fieldStayObjects[1] = new Rectangle(32, 64, 32, 32);
            fieldStayObjects[2] = new Rectangle(128, 64, 96, 48);
            // Slot 3, 96 x 32, is drawn twice by DrawPlaneBackObj. Slot 4 stays empty in this
            // layout.
            fieldStayObjects[3] = new Rectangle(128, 112, 96, 32);
            fieldStayObjects[4] = new Rectangle(0, 0, 0, 0);

            //雲は降り始めにゆっくりなほうがよい
            fieldSlideObjects[0] = new AnimeSlid(rectBattle, fieldStayObjects[0], new Point(0, rectBattle.Top), new Point(5, 0), 20);
            // The stay rectangles must be assigned before these lines, because each AnimeSlid
            // receives a copy of the slot as it stands now. Start y is rectBattle.Top plus an
            // offset: 160 + 40 = 200 here, then 190 and 180 for the next two. Slide 0 starts at
            // 160 itself.
            fieldSlideObjects[1] = new AnimeSlid(rectBattle, fieldStayObjects[2], new Point(480, rectBattle.Top + 40), new Point(5, 0), 20);
            fieldSlideObjects[2] = new AnimeSlid(rectBattle, fieldStayObjects[2], new Point(200, rectBattle.Top + 30), new Point(5, 0), 20);
            fieldSlideObjects[3] = new AnimeSlid(rectBattle, fieldStayObjects[2], new Point(320, rectBattle.Top + 20), new Point(5, 0), 20);
        }
        /// <summary>
        /// Layout for the Plane3 stage. Animations, slides and fixed slots 0 to 2 match
        /// SetFieldPlane. Slots 3 and 4 take two stacked 88-wide pieces at sheet x 232: rows 0 to
        /// 103 and rows 104 to 151.
        /// </summary>
        private void SetFieldPlane2()//
        {
            //草はアニメーションさせる
            fieldAnimationObject[0] = new AnimeObject(new Point(32, 160), new Size(48, 32), 2, BASIC_FRAMERATE);
            fieldAnimationObject[1] = new AnimeObject(new Point(32, 160), new Size(48, 32), 2, BASIC_FRAMERATE);
            fieldAnimationObject[2] = new AnimeObject(new Point(32, 160), new Size(48, 32), 2, BASIC_FRAMERATE);
            fieldAnimationObject[3] = new AnimeObject(new Point(32, 160), new Size(48, 32), 2, BASIC_FRAMERATE);
            fieldAnimationObject[4] = new AnimeObject(new Point(32, 160), new Size(48, 32), 2, BASIC_FRAMERATE);

            fieldStayObjects[0] = new Rectangle(32, 0, 192, 64);
            fieldStayObjects[1] = new Rectangle(32, 64, 32, 32);
            fieldStayObjects[2] = new Rectangle(128, 64, 96, 48);
            fieldStayObjects[3] = new Rectangle(232, 0, 88, 104);
            fieldStayObjects[4] = new Rectangle(232, 104, 88, 48);

            //雲は降り始めにゆっくりなほうがよい
            fieldSlideObjects[0] = new AnimeSlid(rectBattle, fieldStayObjects[0], new Point(0, rectBattle.Top), new Point(5, 0), 20);
            fieldSlideObjects[1] = new AnimeSlid(rectBattle, fieldStayObjects[2], new Point(480, rectBattle.Top + 40), new Point(5, 0), 20);
            fieldSlideObjects[2] = new AnimeSlid(rectBattle, fieldStayObjects[2], new Point(200, rectBattle.Top + 30), new Point(5, 0), 20);
            fieldSlideObjects[3] = new AnimeSlid(rectBattle, fieldStayObjects[2], new Point(320, rectBattle.Top + 20), new Point(5, 0), 20);
        }
        
        /// <summary>
        /// Town layout on TownParts.bmp. Animation slots 0 to 2 have different frame sizes (16 x
        /// 16, 32 x 32 and 64 x 48), so their second frames start at x 64 + 16 = 80, 96 + 32 = 128
        /// and 64 + 64 = 128.
        /// </summary>
        private void SetFieldTown()
        {
            //四角い板
            fieldAnimationObject[0] = new AnimeObject(new Point(64, 128), new Size(16, 16), 2, BASIC_FRAMERATE);
            //影付城
            fieldAnimationObject[1] = new AnimeObject(new Point(96, 112), new Size(32, 32), 2, BASIC_FRAMERATE);
            //周りの影
            fieldAnimationObject[2] = new AnimeObject(new Point(64, 144), new Size(64, 48), 2, BASIC_FRAMERATE);
            //草
            fieldAnimationObject[3] = new AnimeObject(new Point(32, 160), new Size(48, 32), 2, BASIC_FRAMERATE);
            // Slots 3 and 4 repeat the plane grass entry at (32, 160). DrawTownBackObj reads
            // animation slots 0 to 2.
            fieldAnimationObject[4] = new AnimeObject(new Point(32, 160), new Size(48, 32), 2, BASIC_FRAMERATE);

            // Slot 0 (96 x 48 at row 0) and slot 2 (96 x 48 at row 48) sit one above the other on
            // the sheet and serve as slide pictures. Slot 3, 16 x 16, is the piece DrawTownBackObj
            // places three times.
            fieldStayObjects[0] = new Rectangle(32, 0, 96, 48);
            // This 32 x 32 part is drawn five times in front of the fighters.
            fieldStayObjects[1] = new Rectangle(32, 128, 32, 32);
            fieldStayObjects[2] = new Rectangle(32, 48, 96, 48);//ポイントから少し上くらい
            fieldStayObjects[3] = new Rectangle(64, 112, 16, 16);
            fieldStayObjects[4] = new Rectangle(0, 0, 0, 0);

            //雲は降り始めにゆっくりなほうがよい
            fieldSlideObjects[0] = new AnimeSlid(rectBattle, fieldStayObjects[0], new Point(0, rectBattle.Top), new Point(5, 0), 20);
            fieldSlideObjects[1] = new AnimeSlid(rectBattle, fieldStayObjects[2], new Point(480, rectBattle.Top + 40), new Point(5, 0), 20);
            // Slide 2 starts at 160 + 10 = 170, which is 20 rows higher up than in the plane
            // layouts.
            fieldSlideObjects[2] = new AnimeSlid(rectBattle, fieldStayObjects[2], new Point(200, rectBattle.Top + 10), new Point(5, 0), 20);
            // Slide 3 uses slot 0, like slide 0, at its own position.
            fieldSlideObjects[3] = new AnimeSlid(rectBattle, fieldStayObjects[0], new Point(320, rectBattle.Top + 30), new Point(5, 0), 20);
        }
        
        /// <summary>
        /// Forest layout on ForestParts.bmp. Animation slots 0 and 1 are 96 x 56 pieces stacked at
        /// rows 0 and 56. Their frames lie side by side, so frame 1 of each reads from x 64 + 96 =
        /// 160.
        /// </summary>
        private void SetFieldForest()
        {
            //影付
            fieldAnimationObject[0] = new AnimeObject(new Point(64, 0), new Size(96, 56), 2, BASIC_FRAMERATE);
            fieldAnimationObject[1] = new AnimeObject(new Point(64, 56), new Size(96, 56), 2, BASIC_FRAMERATE);
            // It is drawn twice in front of the fighters.
            fieldAnimationObject[2] = new AnimeObject(new Point(256, 0), new Size(96, 32), 2, BASIC_FRAMERATE);
            //草もゆれてる
            fieldAnimationObject[3] = new AnimeObject(new Point(32, 128), new Size(48, 32), 2, BASIC_FRAMERATE);
            // Slot 4 keeps the plane grass position at row 160. Slot 3 starts 32 rows higher, at
            // row 128, and is the one DrawForestBackObj reads.
            fieldAnimationObject[4] = new AnimeObject(new Point(32, 160), new Size(48, 32), 2, BASIC_FRAMERATE);

            // Slots 0 and 1 are tall pieces, 32 x 128 and 40 x 128. DrawForestBackObj repeats slot
            // 0 eight times and slot 1 four times.
            fieldStayObjects[0] = new Rectangle(32, 0, 32, 128);//木
            fieldStayObjects[1] = new Rectangle(256, 56, 40, 128);//枯れ木中央
            // Slot 2 (32 x 16) is also the picture of slides 1 and 2, and slot 0 is the picture of
            // slides 0 and 3.
            fieldStayObjects[2] = new Rectangle(128, 176, 32, 16);
            fieldStayObjects[3] = new Rectangle(64, 112, 16, 16);
            fieldStayObjects[4] = new Rectangle(0, 0, 0, 0);

            //雲は降り始めにゆっくりなほうがよい
            fieldSlideObjects[0] = new AnimeSlid(rectBattle, fieldStayObjects[0], new Point(0, rectBattle.Top), new Point(5, 0), 20);
            fieldSlideObjects[1] = new AnimeSlid(rectBattle, fieldStayObjects[2], new Point(480, rectBattle.Top + 40), new Point(5, 0), 20);
            fieldSlideObjects[2] = new AnimeSlid(rectBattle, fieldStayObjects[2], new Point(200, rectBattle.Top + 10), new Point(5, 0), 20);
            fieldSlideObjects[3] = new AnimeSlid(rectBattle, fieldStayObjects[0], new Point(320, rectBattle.Top + 30), new Point(5, 0), 20);
        }
        
        /// <summary>
        /// Cave layout on CaveParts.bmp. Animation slot 0 has 32 x 48 frames and slot 1 has 32 x 32
        /// frames, so one frame step moves either source x by 32.
        /// </summary>
        private void SetFieldCave()
        {
            //影顔だけ
            fieldAnimationObject[0] = new AnimeObject(new Point(32, 128), new Size(32, 48), 2, BASIC_FRAMERATE);
            //板と影付
            fieldAnimationObject[1] = new AnimeObject(new Point(96, 112), new Size(32, 32), 2, BASIC_FRAMERATE);
            fieldAnimationObject[2] = new AnimeObject(new Point(64, 144), new Size(64, 48), 2, BASIC_FRAMERATE);
            fieldAnimationObject[3] = new AnimeObject(new Point(32, 160), new Size(48, 32), 2, BASIC_FRAMERATE);
            fieldAnimationObject[4] = new AnimeObject(new Point(32, 160), new Size(48, 32), 2, BASIC_FRAMERATE);

            // Slot 0 (40 x 64) is drawn three times by DrawCaveFrontObj at y 180. Slot 2 lies
            // below slots 0 and 1 on the sheet, x 32 to 103 from row 72, and is drawn three times
            // near y 310.
            fieldStayObjects[0] = new Rectangle(32, 0, 40, 64);//木
            // It is drawn three times in front of the fighters at Y = 180.
            fieldStayObjects[1] = new Rectangle(72, 0, 32, 48);//いわ
            fieldStayObjects[2] = new Rectangle(32, 72, 72, 48);//いわのべんとう箱
            // The bottom 16 rows of the sheet column.
            fieldStayObjects[3] = new Rectangle(32, 176, 24, 16);
            fieldStayObjects[4] = new Rectangle(0, 0, 0, 0);

            //雲は降り始めにゆっくりなほうがよい
            fieldSlideObjects[0] = new AnimeSlid(rectBattle, fieldStayObjects[0], new Point(0, rectBattle.Top), new Point(5, 0), 20);
            fieldSlideObjects[1] = new AnimeSlid(rectBattle, fieldStayObjects[2], new Point(480, rectBattle.Top + 40), new Point(5, 0), 20);
            fieldSlideObjects[2] = new AnimeSlid(rectBattle, fieldStayObjects[2], new Point(200, rectBattle.Top + 10), new Point(5, 0), 20);
            fieldSlideObjects[3] = new AnimeSlid(rectBattle, fieldStayObjects[0], new Point(320, rectBattle.Top + 30), new Point(5, 0), 20);            
        }

        /// <summary>
        /// Layout for the Mount stage on Plane2.bmp. It equals SetFieldPlane except for fixed slots
        /// 0 and 3: slot 0 becomes 160 x 122 at x 64, and slot 3 becomes an 88 x 24 strip at row
        /// 168.
        /// </summary>
        private void SetFieldMount() //
        {
            //草はアニメーションさせる
            fieldAnimationObject[0] = new AnimeObject(new Point(32, 160), new Size(48, 32), 2, BASIC_FRAMERATE);
            fieldAnimationObject[1] = new AnimeObject(new Point(32, 160), new Size(48, 32), 2, BASIC_FRAMERATE);
            fieldAnimationObject[2] = new AnimeObject(new Point(32, 160), new Size(48, 32), 2, BASIC_FRAMERATE);
            fieldAnimationObject[3] = new AnimeObject(new Point(32, 160), new Size(48, 32), 2, BASIC_FRAMERATE);
            fieldAnimationObject[4] = new AnimeObject(new Point(32, 160), new Size(48, 32), 2, BASIC_FRAMERATE);

            // Slot 0 is also slide 0's picture, so that slide copies the 160 x 122 piece.
            // DrawMountBackObj also draws the piece once at (200, 160), where it covers rows 160
            // to 281.
            fieldStayObjects[0] = new Rectangle(64, 0, 160,122);
            fieldStayObjects[1] = new Rectangle(32, 64, 32, 32);
            fieldStayObjects[2] = new Rectangle(128, 64, 96, 48);
            fieldStayObjects[3] = new Rectangle(128, 168, 88, 24);
            fieldStayObjects[4] = new Rectangle(0, 0, 0, 0);

            //雲は降り始めにゆっくりなほうがよい
            fieldSlideObjects[0] = new AnimeSlid(rectBattle, fieldStayObjects[0], new Point(0, rectBattle.Top), new Point(5, 0), 20);
            fieldSlideObjects[1] = new AnimeSlid(rectBattle, fieldStayObjects[2], new Point(480, rectBattle.Top + 40), new Point(5, 0), 20);
            fieldSlideObjects[2] = new AnimeSlid(rectBattle, fieldStayObjects[2], new Point(200, rectBattle.Top + 30), new Point(5, 0), 20);
            fieldSlideObjects[3] = new AnimeSlid(rectBattle, fieldStayObjects[2], new Point(320, rectBattle.Top + 20), new Point(5, 0), 20);
        }

        /// <summary>
        /// StarCave layout on CaveParts2.bmp. Its fixed slots, animation slots 2 to 4 and slides
        /// equal SetFieldCave's. Animation slot 0 here is 32 x 32, and slot 1 is 32 x 64 at (104,
        /// 120), so slot 1 uses rows 120 to 183 and its frame 1 reads from x 104 + 32 = 136.
        /// </summary>
        private void SetFieldStarCave()
        {
            //影顔だけ
            fieldAnimationObject[0] = new AnimeObject(new Point(32, 128), new Size(32, 32), 2, BASIC_FRAMERATE);
            //板と影付
            fieldAnimationObject[1] = new AnimeObject(new Point(104, 120), new Size(32, 64), 2, BASIC_FRAMERATE);
            fieldAnimationObject[2] = new AnimeObject(new Point(64, 144), new Size(64, 48), 2, BASIC_FRAMERATE);
            fieldAnimationObject[3] = new AnimeObject(new Point(32, 160), new Size(48, 32), 2, BASIC_FRAMERATE);
            fieldAnimationObject[4] = new AnimeObject(new Point(32, 160), new Size(48, 32), 2, BASIC_FRAMERATE);

            // The fixed rectangles are the cave's, so the pieces are read from the same places on
            // CaveParts2.bmp as on CaveParts.bmp.
            fieldStayObjects[0] = new Rectangle(32, 0, 40, 64);//クリスタル
            fieldStayObjects[1] = new Rectangle(72, 0, 32, 48);//くぼみ要素
            fieldStayObjects[2] = new Rectangle(32, 72, 72, 48);//手前クリスタル原石
            fieldStayObjects[3] = new Rectangle(32, 176, 24, 16);//コウモリ
            fieldStayObjects[4] = new Rectangle(0, 0, 0, 0);

            //雲は降り始めにゆっくりなほうがよい
            fieldSlideObjects[0] = new AnimeSlid(rectBattle, fieldStayObjects[0], new Point(0, rectBattle.Top), new Point(5, 0), 20);
            fieldSlideObjects[1] = new AnimeSlid(rectBattle, fieldStayObjects[2], new Point(480, rectBattle.Top + 40), new Point(5, 0), 20);
            fieldSlideObjects[2] = new AnimeSlid(rectBattle, fieldStayObjects[2], new Point(200, rectBattle.Top + 10), new Point(5, 0), 20);
            fieldSlideObjects[3] = new AnimeSlid(rectBattle, fieldStayObjects[0], new Point(320, rectBattle.Top + 30), new Point(5, 0), 20);
        }
        
        /// <summary>
        /// MountHigh layout on MountHigh.bmp. Animation slots 0 and 1 are 56 x 32 pieces stacked at
        /// rows 0 and 32, so frame 1 of each reads from x 32 + 56 = 88.
        /// </summary>
        private void SetFieldMountHigh()
        {
            fieldAnimationObject[0] = new AnimeObject(new Point(32, 0), new Size(56, 32), 2, BASIC_FRAMERATE);//板付崖
            fieldAnimationObject[1] = new AnimeObject(new Point(32, 32), new Size(56, 32), 2, BASIC_FRAMERATE);//板付崖
            fieldAnimationObject[2] = new AnimeObject(new Point(64, 144), new Size(64, 48), 2, BASIC_FRAMERATE);//影付崖
            //草もゆれてる
            fieldAnimationObject[3] = new AnimeObject(new Point(32, 160), new Size(48, 32), 2, BASIC_FRAMERATE);
            fieldAnimationObject[4] = new AnimeObject(new Point(32, 160), new Size(48, 32), 2, BASIC_FRAMERATE);

            // Slot 1 (64 x 48) is the piece DrawMountHighFrontObj places twice. Slots 0 and 2 also
            // become the slide pictures.
            fieldStayObjects[0] = new Rectangle(32, 96, 32, 72);//崖右下
            fieldStayObjects[1] = new Rectangle(64, 120, 64, 48);//崖左下の出っ張り
            fieldStayObjects[2] = new Rectangle(32, 168, 88, 24);//草原
            fieldStayObjects[3] = new Rectangle(32, 128, 24, 16);
            fieldStayObjects[4] = new Rectangle(0, 0, 0, 0);

            //雲は降り始めにゆっくりなほうがよい
            fieldSlideObjects[0] = new AnimeSlid(rectBattle, fieldStayObjects[0], new Point(0, rectBattle.Top), new Point(5, 0), 20);
            fieldSlideObjects[1] = new AnimeSlid(rectBattle, fieldStayObjects[2], new Point(480, rectBattle.Top + 40), new Point(5, 0), 20);
            fieldSlideObjects[2] = new AnimeSlid(rectBattle, fieldStayObjects[2], new Point(200, rectBattle.Top + 10), new Point(5, 0), 20);
            fieldSlideObjects[3] = new AnimeSlid(rectBattle, fieldStayObjects[0], new Point(320, rectBattle.Top + 30), new Point(5, 0), 20);
        }
    
        /// <summary>
        /// MountTop layout on MountTop.bmp. Like SetFieldPlane2, it fills fixed slot 4, an 80 x 24
        /// strip that DrawMountTopBackObj draws three times along y 264.
        /// </summary>
        private void SetFieldMountTop()
        {
            // Drawn seven times behind the fighters.
            fieldAnimationObject[0] = new AnimeObject(new Point(144, 0), new Size(32, 32), 2, BASIC_FRAMERATE);//岩の影の渦
            // Drawn six times behind the fighters.
            fieldAnimationObject[1] = new AnimeObject(new Point(64, 64), new Size(48, 64), 2, BASIC_FRAMERATE);//影付き巨岩
            fieldAnimationObject[2] = new AnimeObject(new Point(64, 144), new Size(64, 48), 2, BASIC_FRAMERATE);//マグマの渦
            //草もゆれてる
            fieldAnimationObject[3] = new AnimeObject(new Point(32, 160), new Size(48, 32), 2, BASIC_FRAMERATE);
            fieldAnimationObject[4] = new AnimeObject(new Point(32, 160), new Size(48, 32), 2, BASIC_FRAMERATE);

            // 48 + 16 makes this slot 64 rows tall, rows 128 to 191, which ends at the last row of
            // the 192-row ground column. DrawMountTopBackObj draws it once at (180, 240).
            fieldStayObjects[0] = new Rectangle(32, 128, 72, 48+16);//影付き巨岩
            fieldStayObjects[1] = new Rectangle(104, 128, 32, 40);//巨岩の土台
            fieldStayObjects[2] = new Rectangle(32, 72, 72, 48);//マグマの岩
            fieldStayObjects[3] = new Rectangle(32, 176, 24, 16);//マグマの板付部分
            fieldStayObjects[4] = new Rectangle(128, 168, 80, 24);//マグマ端っこ

            //雲は降り始めにゆっくりなほうがよい
            fieldSlideObjects[0] = new AnimeSlid(rectBattle, fieldStayObjects[0], new Point(0, rectBattle.Top), new Point(5, 0), 20);
            fieldSlideObjects[1] = new AnimeSlid(rectBattle, fieldStayObjects[2], new Point(480, rectBattle.Top + 40), new Point(5, 0), 20);
            fieldSlideObjects[2] = new AnimeSlid(rectBattle, fieldStayObjects[2], new Point(200, rectBattle.Top + 10), new Point(5, 0), 20);
            fieldSlideObjects[3] = new AnimeSlid(rectBattle, fieldStayObjects[0], new Point(320, rectBattle.Top + 30), new Point(5, 0), 20);
        }
        
        #region "描画系"

        /// <summary>
        /// Tiles the sheet's leftmost 32 x 192 strip across the battle area. The loop makes 512 /
        /// 32 = 16 copies, copy i going to x = 0 + i * 32 at y 160, so copy 3 lands at x 96 and the
        /// last at x 480. It reads no stage state, so every column shows the same strip.
        /// </summary>
        public void DrawBackGround(Bitmap bmpBack)
        {
            // The bound is computed once in the for initializer. For i from 0 to 15, i * 32 stays
            // within the 512-wide rectangle.
            for (int width = rectBattle.Width / PARTSSIZE_BATTLE_X, i = 0; i < width; i++)
            {
                // Unlike every other draw here, this uses bmpCopy rather than bmpCopyMask. The
                // call takes the target, target x and y, source x and y, then width and height.
                bmpBackGround.bmpCopy(bmpBack, rectBattle.X + i * PARTSSIZE_BATTLE_X, rectBattle.Y, 
                                             PARTSSTART_BATTLE_X, PARTSSTART_BATTLE_Y, 
                                             PARTSSIZE_BATTLE_X, PARTSSIZE_BATTLE_Y);
            }
        }
        
        /// <summary>
        /// Draws the stage's back parts by switching on the stored stage index. Each stage has its
        /// own method here, including Plane2 and Plane3, which share layouts in InitFieldObjects.
        /// Any other index draws nothing.
        /// </summary>
        public void DrawBackItem(Bitmap bmpBack)
        {
            switch (intBackGroundNum)
            {
                case (int)StageListNum.Plane:
                    DrawPlaneBackObj(bmpBack);
                    break;
                case (int)StageListNum.Plane2:
                    DrawPlaneBackObjPart2(bmpBack);
                    break;
                case (int)StageListNum.Town:
                    DrawTownBackObj(bmpBack);
                    break;
                case (int)StageListNum.Forest:
                    DrawForestBackObj(bmpBack);
                    break;
                case (int)StageListNum.Plane3:
                    DrawPlaneBackObjPart3(bmpBack);
                    break;
                case (int)StageListNum.Cave:
                    DrawCaveBackObj(bmpBack);
                    break;
                case (int)StageListNum.Mount:
                    DrawMountBackObj(bmpBack);
                    break;
                case (int)StageListNum.StarCave:
                    DrawStarCaveBackObj(bmpBack);
                    break;
                case (int)StageListNum.MountHigh:
                    DrawMountHighBackObj(bmpBack);
                    break;
                case (int)StageListNum.MountTop:
                    DrawMountTopBackObj(bmpBack);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Front-part counterpart of DrawBackItem, with the same case order. It only copies pieces
        /// into bmpBack, so it is the call order alone that places these parts over what was drawn
        /// before.
        /// </summary>
        public void DrawFrontItem(Bitmap bmpBack)
        {
            switch (intBackGroundNum)
            {
                case (int)StageListNum.Plane:
                    DrawPlaneFrontObj(bmpBack);
                    break;
                case (int)StageListNum.Plane2:
                    DrawPlaneFrontObjPart2(bmpBack);
                    break;
                case (int)StageListNum.Town:
                    DrawTownFrontObj(bmpBack);
                    break;
                case (int)StageListNum.Forest:
                    DrawForestFrontObj(bmpBack);
                    break;
                case (int)StageListNum.Plane3:
                    DrawPlaneFrontObjPart3(bmpBack);
                    break;
                case (int)StageListNum.Cave:
                    DrawCaveFrontObj(bmpBack);
                    break;
                case (int)StageListNum.Mount:
                    DrawMountFrontObj(bmpBack);
                    break;
                case (int)StageListNum.StarCave:
                    DrawStarCaveFrontObj(bmpBack);
                    break;
                case (int)StageListNum.MountHigh:
                    DrawMountHighFrontObj(bmpBack);
                    break;
                case (int)StageListNum.MountTop:
                    DrawMountTopFrontObj(bmpBack);
                    break;
                default:
                    break;
            }
        }

        //独自実装部分
        private void DrawPlaneBackObj(Bitmap bmpBack)
        {
            //雲
            Point[] slidePoint = new Point[]{fieldSlideObjects[0].StartPoint,
                                         fieldSlideObjects[1].StartPoint,
                                         fieldSlideObjects[2].StartPoint,
                                         fieldSlideObjects[3].StartPoint};

            // Slide i is drawn at its own StartPoint with its own MovePicture, both read at draw
            // time, so the position shown is whatever StartPoint holds after the last Move call.
            // Because the point array and the slide array share index i, both need four entries.
            for (int i = 0; i < slidePoint.Length; i++)
            {
                // The call takes the target bitmap, target x and y, source left and top, width and
                // height, then 2. Every masked copy in this class passes that same last value.
                bmpBackGround.bmpCopyMask(bmpBack,
                                        slidePoint[i].X, slidePoint[i].Y,
                                        fieldSlideObjects[i].MovePicture.Left, fieldSlideObjects[i].MovePicture.Top,
                                        fieldSlideObjects[i].MovePicture.Width, fieldSlideObjects[i].MovePicture.Height,
                                        2);
            }
            // Both points reuse fixed slot 3, a 96 x 32 piece in this layout, so the copy at (270,
            // 285) covers x 270 to 365 and rows 285 to 316.
            Point[] staticPoint = new Point[] {new Point(270, 285), //でかい岩
                                               new Point(120, 301) }; //王様

            for (int i = 0; i < staticPoint.Length; i++)
            {//固定配置
                bmpBackGround.bmpCopyMask(bmpBack,
                                        staticPoint[i].X, staticPoint[i].Y,
                                        fieldStayObjects[3].Left, fieldStayObjects[3].Top,
                                        fieldStayObjects[3].Width, fieldStayObjects[3].Height,
                                        2);
            }

            Point[] grassPoint = new Point[] { new Point(456, 260), //下草
                                              new Point(88, 262),  //下草
                                              new Point(10, 262)  //下草
                                               };
            
            for (int i = 0; i < grassPoint.Length; i++)
            {//草玉
                // The source x follows the current frame: StartPicPoint.X + SizePicture.Width *
                // NowFrameNumber. For the grass at (32, 160) with 48-wide frames, frame 0 reads x
                // 32 and frame 1 reads x 80. All three points show the same frame at once.
                bmpBackGround.bmpCopyMask(bmpBack,
                                        grassPoint[i].X, grassPoint[i].Y,
                                        fieldAnimationObject[0].StartPicPoint.X + fieldAnimationObject[0].SizePicture.Width * fieldAnimationObject[0].NowFrameNumber,
                                        fieldAnimationObject[0].StartPicPoint.Y, 
                                        fieldAnimationObject[0].SizePicture.Width, fieldAnimationObject[0].SizePicture.Height,
                                        2);
            }
        }
        /// <summary>
        /// Draws three grass copies from animation slot 0, then one 32 x 32 copy of fixed slot 1 at
        /// (60, 300). The slot 1 copy comes last, so it lies over the grass at (84, 288), which it
        /// overlaps in x 84 to 91 and rows 300 to 319.
        /// </summary>
        private void DrawPlaneFrontObj(Bitmap bmpBack)
        {

            Point[] grassPoint = new Point[] { new Point(84, 288),  //下草
                                              new Point(402, 295),  //下草
                                              new Point(306, 292) }; //下草

            for (int i = 0; i < grassPoint.Length; i++)
            {//草玉
                bmpBackGround.bmpCopyMask(bmpBack,
                                        grassPoint[i].X, grassPoint[i].Y,
                                        fieldAnimationObject[0].StartPicPoint.X + fieldAnimationObject[0].SizePicture.Width * fieldAnimationObject[0].NowFrameNumber,
                                        fieldAnimationObject[0].StartPicPoint.Y,
                                        fieldAnimationObject[0].SizePicture.Width, fieldAnimationObject[0].SizePicture.Height,
                                        2);
            }

            Point[] staticPoint = new Point[] { new Point(60, 300) }; //王様
            {
                for (int i = 0; i < staticPoint.Length; i++)
                {//固定配置
                    bmpBackGround.bmpCopyMask(bmpBack,
                                            staticPoint[i].X, staticPoint[i].Y,
                                            fieldStayObjects[1].Left, fieldStayObjects[1].Top,
                                            fieldStayObjects[1].Width, fieldStayObjects[1].Height,
                                            2);
                }
            }
        }

        //別バージョン
        private void DrawPlaneBackObjPart2(Bitmap bmpBack)
        {
            //雲
            Point[] slidePoint = new Point[] {fieldSlideObjects[0].StartPoint,
                                         fieldSlideObjects[1].StartPoint,
                                         fieldSlideObjects[2].StartPoint,
                                         fieldSlideObjects[3].StartPoint};

            for (int i = 0; i < slidePoint.Length; i++)
            {
                bmpBackGround.bmpCopyMask(bmpBack,
                                        slidePoint[i].X, slidePoint[i].Y,
                                        fieldSlideObjects[i].MovePicture.Left, fieldSlideObjects[i].MovePicture.Top,
                                        fieldSlideObjects[i].MovePicture.Width, fieldSlideObjects[i].MovePicture.Height,
                                        2);
            }
            // All four points take animation slot 0's current frame, so they change frame together
            // with the grass. The point at x -20 begins left of the battle area's x 0.
            Point[] staticPoint = new Point[] {new Point(256, 256), //でかい岩
                                               new Point(32, 260), //小さい岩
                                               new Point(416, 260), //小さい岩2
                                               new Point(-20, 264) }; //王様

            for (int i = 0; i < staticPoint.Length; i++)
            {//固定配置
                bmpBackGround.bmpCopyMask(bmpBack,
                                        staticPoint[i].X, staticPoint[i].Y,
                                        fieldAnimationObject[0].StartPicPoint.X + fieldAnimationObject[0].SizePicture.Width * fieldAnimationObject[0].NowFrameNumber,
                                        fieldAnimationObject[0].StartPicPoint.Y,
                                        fieldAnimationObject[0].SizePicture.Width, fieldAnimationObject[0].SizePicture.Height,
                                        2);
            }
        }
        /// <summary>
        /// Same pattern as DrawPlaneFrontObj, with two grass copies and then two copies of fixed
        /// slot 1, at (60, 300) and (180, 295).
        /// </summary>
        private void DrawPlaneFrontObjPart2(Bitmap bmpBack)
        {
            Point[] grassPoint = new Point[] { new Point(64, 290),  //下草
                                              new Point(396, 295) };  //下草

            for (int i = 0; i < grassPoint.Length; i++)
            {//草玉
                bmpBackGround.bmpCopyMask(bmpBack,
                                        grassPoint[i].X, grassPoint[i].Y,
                                        fieldAnimationObject[0].StartPicPoint.X + fieldAnimationObject[0].SizePicture.Width * fieldAnimationObject[0].NowFrameNumber,
                                        fieldAnimationObject[0].StartPicPoint.Y,
                                        fieldAnimationObject[0].SizePicture.Width, fieldAnimationObject[0].SizePicture.Height,
                                        2);
            }
            Point[] staticPoint = new Point[] { new Point(60, 300) ,   //王様
                                                new Point(180, 295)};  //シャーク

            {
                for (int i = 0; i < staticPoint.Length; i++)
                {
                    bmpBackGround.bmpCopyMask(bmpBack,
                                            staticPoint[i].X, staticPoint[i].Y,
                                            fieldStayObjects[1].Left, fieldStayObjects[1].Top,
                                            fieldStayObjects[1].Width, fieldStayObjects[1].Height,
                                            2);
                }
            }
        }

        /// <summary>
        /// Each of the four slides is drawn at its own position with its own picture.
        /// </summary>
        private void DrawTownBackObj(Bitmap bmpBack)
        {
            //背景パーツ
            Point[] slidePoint = new Point[] {  fieldSlideObjects[0].StartPoint,
                                                fieldSlideObjects[1].StartPoint,
                                                fieldSlideObjects[2].StartPoint,
                                                fieldSlideObjects[3].StartPoint};

            for (int i = 0; i < slidePoint.Length; i++)
            {
                bmpBackGround.bmpCopyMask(
                    bmpBack,
                    slidePoint[i].X, slidePoint[i].Y, 
                    fieldSlideObjects[i].MovePicture.Left, fieldSlideObjects[i].MovePicture.Top, 
                    fieldSlideObjects[i].MovePicture.Width, fieldSlideObjects[i].MovePicture.Height,
                    2); 
            }

            // Animation slot 2 is the 64 x 48 piece. Its two copies at y 250 reach down to row
            // 297.
            Point[] staticPoint = new Point[] {new Point(295, 250), //影の部分集中
                                               new Point(120, 250) }; //影の部分集中
            
            for (int i = 0; i < staticPoint.Length; i++)
            {
                bmpBackGround.bmpCopyMask(bmpBack, 
                                          staticPoint[i].X, staticPoint[i].Y,
                                         fieldAnimationObject[2].StartPicPoint.X + fieldAnimationObject[2].SizePicture.Width * fieldAnimationObject[2].NowFrameNumber,
                                         fieldAnimationObject[2].StartPicPoint.Y,
                                         fieldAnimationObject[2].SizePicture.Width, fieldAnimationObject[2].SizePicture.Height,
                                        2);
            }

            // Reassigns staticPoint to a new array for the next group. The groups are drawn one
            // after another, so each group lies over earlier ones where they meet.
            staticPoint = new Point[] {new Point(456, 255), //下草
                                          new Point(64, 258), //下草
                                          new Point(95, 257), //下草
                                          new Point(205, 255)  //下草
                                        };  //下草
            for (int i = 0; i < staticPoint.Length; i++)
            {//草影
                bmpBackGround.bmpCopyMask(bmpBack,
                                        staticPoint[i].X, staticPoint[i].Y,
                                         fieldAnimationObject[0].StartPicPoint.X + fieldAnimationObject[0].SizePicture.Width * fieldAnimationObject[0].NowFrameNumber,
                                         fieldAnimationObject[0].StartPicPoint.Y,
                                         fieldAnimationObject[0].SizePicture.Width, fieldAnimationObject[0].SizePicture.Height,
                                        2);
            }
            // One copy of animation slot 1, the 32 x 32 piece, whose frame 1 reads from sheet x
            // 128.
            staticPoint = new Point[] { new Point(136, 265) };  //城の後ろ
            for (int i = 0; i < staticPoint.Length; i++)
            {//城影
                bmpBackGround.bmpCopyMask(bmpBack,
                                        staticPoint[i].X, staticPoint[i].Y,
                                         fieldAnimationObject[1].StartPicPoint.X + fieldAnimationObject[1].SizePicture.Width * fieldAnimationObject[1].NowFrameNumber,
                                         fieldAnimationObject[1].StartPicPoint.Y,
                                         fieldAnimationObject[1].SizePicture.Width, fieldAnimationObject[1].SizePicture.Height,
                                        2);
            }

            // Fixed slot 3 is 16 x 16. The copies at x 160 and 170 overlap in the 6 columns 170 to
            // 175, and the copy at 170 is drawn second, so it is the one on top.
            staticPoint = new Point[] { new Point(160, 280),     //地面板パーツ
                                           new Point(170, 282),  //地面板パーツ
                                           new Point(192, 280)}; //地面板パーツ
            for (int i = 0; i < staticPoint.Length; i++)
            {
                bmpBackGround.bmpCopyMask(bmpBack, 
                                          staticPoint[i].X, staticPoint[i].Y,
                                          fieldStayObjects[3].Left, fieldStayObjects[3].Top,
                                          fieldStayObjects[3].Width, fieldStayObjects[3].Height,
                                          2);
            }
        }
        private void DrawTownFrontObj(Bitmap bmpBack)
        {
            // Points 60, 92 and 124 are exactly 32 apart, the slot's width, so those three copies
            // sit edge to edge as one run from x 60 to 155.
            Point[] staticPoint = new Point[] { new Point(60, 295),  //門
                                                new Point(92, 295),  //門
                                                 new Point(124, 295),  //門
                                                new Point(280, 300),  //岩
                                                  new Point(312, 295) };  //岩

            for (int i = 0; i < staticPoint.Length; i++)
            {
                bmpBackGround.bmpCopyMask(bmpBack,
                                          staticPoint[i].X, staticPoint[i].Y,
                                          fieldStayObjects[1].Left, fieldStayObjects[1].Top,
                                          fieldStayObjects[1].Width, fieldStayObjects[1].Height,
                                          2);
            }
        }

        /// <summary>
        /// Draws three passes in order: fixed slot 0 eight times, fixed slot 1 four times, then
        /// animation slot 3 four times. The animated grass therefore lies over the trees where they
        /// meet.
        /// </summary>
        private void DrawForestBackObj(Bitmap bmpBack)
        {
            // Tops sit at y 158 to 162, around the battle area's top row 160, so the 128-row
            // pieces end between rows 285 and 289.
            Point[] staticPoint = new Point[] { new Point(160, 160),    //木
                                                new Point(20, 159),    //木
                                                new Point(80, 162),    //木
                                                new Point(200, 161),    //木
                                                new Point(250, 160),    //木
                                                new Point(300, 158),    //木
                                                new Point(320, 160),    //木
                                                new Point(400, 160)    //木
                                              };

            for (int i = 0; i < staticPoint.Length; i++)
            {
                bmpBackGround.bmpCopyMask(bmpBack,
                                          staticPoint[i].X, staticPoint[i].Y,
                                          fieldStayObjects[0].Left, fieldStayObjects[0].Top,
                                          fieldStayObjects[0].Width, fieldStayObjects[0].Height,
                                          2);
            }
            staticPoint = new Point[] { new Point(180, 160),    //枯れ木
                                        new Point(360, 160),    //枯れ木
                                        new Point(282, 160),    //枯れ木
                                        new Point(480, 160) };    //枯れ木

            for (int i = 0; i < staticPoint.Length; i++)
            {//枯れ木
                bmpBackGround.bmpCopyMask(bmpBack,
                                          staticPoint[i].X, staticPoint[i].Y,
                                          fieldStayObjects[1].Left, fieldStayObjects[1].Top,
                                          fieldStayObjects[1].Width, fieldStayObjects[1].Height,
                                          2);
            }
            staticPoint = new Point[] { new Point(40, 256),     //草原
                                        new Point(100, 260),     //草原
                                       new Point(400, 256),     //草原
                                        new Point(360, 262)};     //草原

            for (int i = 0; i < staticPoint.Length; i++)
            {//草原
                bmpBackGround.bmpCopyMask(bmpBack,
                                          staticPoint[i].X, staticPoint[i].Y,
                                         fieldAnimationObject[3].StartPicPoint.X + fieldAnimationObject[3].SizePicture.Width * fieldAnimationObject[3].NowFrameNumber,
                                         fieldAnimationObject[3].StartPicPoint.Y,
                                         fieldAnimationObject[3].SizePicture.Width, fieldAnimationObject[3].SizePicture.Height,
                                        2);
            }
        }
        /// <summary>
        /// Draws the two 96 x 56 animated pieces first: slot 0 at the left edge, and slot 1 at x
        /// 416, which reaches x 511, the battle area's last column. Then it draws animation slot 2
        /// twice at y 160.
        /// </summary>
        private void DrawForestFrontObj(Bitmap bmpBack)
        {
            Point[] staticPoint = new Point[] { new Point(0, 160) };    //木
            for (int i = 0; i < staticPoint.Length; i++)
            {
                bmpBackGround.bmpCopyMask(bmpBack,
                                          staticPoint[i].X, staticPoint[i].Y,
                                         fieldAnimationObject[0].StartPicPoint.X + fieldAnimationObject[0].SizePicture.Width * fieldAnimationObject[0].NowFrameNumber,
                                         fieldAnimationObject[0].StartPicPoint.Y,
                                         fieldAnimationObject[0].SizePicture.Width, fieldAnimationObject[0].SizePicture.Height,
                                        2);
            }

            staticPoint = new Point[] { new Point(416, 160)};   //枯れ木
            for (int i = 0; i < staticPoint.Length; i++)
            {
                bmpBackGround.bmpCopyMask(bmpBack,
                                         staticPoint[i].X, staticPoint[i].Y,
                                         fieldAnimationObject[1].StartPicPoint.X + fieldAnimationObject[1].SizePicture.Width * fieldAnimationObject[1].NowFrameNumber,
                                         fieldAnimationObject[1].StartPicPoint.Y,
                                         fieldAnimationObject[1].SizePicture.Width, fieldAnimationObject[1].SizePicture.Height,
                                        2);
            }

            staticPoint = new Point[] { new Point(100, 160), //点
                                        new Point(200, 160) };  //点

            for (int i = 0; i < staticPoint.Length; i++)
            {//板
                bmpBackGround.bmpCopyMask(bmpBack,
                                          staticPoint[i].X, staticPoint[i].Y,
                                         fieldAnimationObject[2].StartPicPoint.X + fieldAnimationObject[2].SizePicture.Width * fieldAnimationObject[2].NowFrameNumber,
                                         fieldAnimationObject[2].StartPicPoint.Y,
                                         fieldAnimationObject[2].SizePicture.Width, fieldAnimationObject[2].SizePicture.Height,
                                        2);
            }
        }
        private void DrawPlaneBackObjPart3(Bitmap bmpBack)
        {
            //雲
            Point[] slidePoint = new Point[] {fieldSlideObjects[0].StartPoint,
                                         fieldSlideObjects[1].StartPoint,
                                         fieldSlideObjects[2].StartPoint,
                                         fieldSlideObjects[3].StartPoint};

            for (int i = 0; i < slidePoint.Length; i++)
            {
                bmpBackGround.bmpCopyMask(bmpBack,
                                        slidePoint[i].X, slidePoint[i].Y,
                                        fieldSlideObjects[i].MovePicture.Left, fieldSlideObjects[i].MovePicture.Top,
                                        fieldSlideObjects[i].MovePicture.Width, fieldSlideObjects[i].MovePicture.Height,
                                        2);
            }
            // Fixed slot 3 in the SetFieldPlane2 layout is the 88 x 104 piece at sheet x 232, so
            // these copies start at rows 190 to 194 and end at rows 293 to 297.
            Point[] staticPoint = new Point[] { new Point(45, 192), //草岩
                                              new Point(-15, 190), //草岩
                                              new Point(305, 194) }; //城
            
            for (int i = 0; i < staticPoint.Length; i++)
            {//固定配置
                bmpBackGround.bmpCopyMask(bmpBack,
                                        staticPoint[i].X, staticPoint[i].Y,
                                        fieldStayObjects[3].Left, fieldStayObjects[3].Top,
                                        fieldStayObjects[3].Width, fieldStayObjects[3].Height,
                                        2);
            }
            // Fixed slot 4 is the 88 x 48 piece that sits directly under slot 3 on the sheet.
            staticPoint = new Point[] { new Point(15, 248),     //火岩
                                        new Point(100, 250),     //火岩
                                       new Point(400, 252) };     //火岩

            for (int i = 0; i < staticPoint.Length; i++)
            {//火岩
                bmpBackGround.bmpCopyMask(bmpBack,
                                        staticPoint[i].X, staticPoint[i].Y,
                                        fieldStayObjects[4].Left, fieldStayObjects[4].Top,
                                        fieldStayObjects[4].Width, fieldStayObjects[4].Height,
                                        2);
            }
            // Drawn last in this method, these grass copies lie over the fixed pieces above where
            // they overlap.
            staticPoint = new Point[] { new Point(120, 265), //草玉
                                        new Point(25, 268), //草玉
                                        new Point(340, 265) }; //草玉

            for (int i = 0; i < staticPoint.Length; i++)
            {//草玉
                bmpBackGround.bmpCopyMask(bmpBack,
                                        staticPoint[i].X, staticPoint[i].Y,
                                        fieldAnimationObject[0].StartPicPoint.X + fieldAnimationObject[0].SizePicture.Width * fieldAnimationObject[0].NowFrameNumber,
                                        fieldAnimationObject[0].StartPicPoint.Y,
                                        fieldAnimationObject[0].SizePicture.Width, fieldAnimationObject[0].SizePicture.Height,
                                        2);
            }
        }
        /// <summary>
        /// Draws four copies of animation slot 0, the 48 x 32 grass in this layout, then four
        /// copies of fixed slot 1, the 32 x 32 piece at sheet (32, 64).
        /// </summary>
        private void DrawPlaneFrontObjPart3(Bitmap bmpBack)
        {
            //火のアレ
            Point[] grassPoint = new Point[] { new Point(24,290),   //火の穴
                                               new Point(422,295),  //火の穴
                                               new Point(128,295),  //火の穴
                                               new Point(355,295)}; //火の穴
            
            for (int i = 0; i < grassPoint.Length; i++)
            {
                bmpBackGround.bmpCopyMask(bmpBack,
                                        grassPoint[i].X, grassPoint[i].Y,
                                        fieldAnimationObject[0].StartPicPoint.X + fieldAnimationObject[0].SizePicture.Width * fieldAnimationObject[0].NowFrameNumber,
                                        fieldAnimationObject[0].StartPicPoint.Y,
                                        fieldAnimationObject[0].SizePicture.Width,
                                        fieldAnimationObject[0].SizePicture.Height,
                                        2);
            }

            Point[] staticPoint = new Point[] { new Point(60, 300),  //王様
                                                new Point(400, 302),     //シャーク
                                                new Point(255, 298),     //シャーク
                                                new Point(180, 295)};     //シャーク
            for (int i = 0; i < staticPoint.Length; i++)
            {
                bmpBackGround.bmpCopyMask(bmpBack,
                                        staticPoint[i].X, staticPoint[i].Y,
                                        fieldStayObjects[1].Left, fieldStayObjects[1].Top,
                                        fieldStayObjects[1].Width, fieldStayObjects[1].Height,
                                        2);
            }

        }
        /// <summary>
        /// Each of the two positions is listed three times, so the 24 x 16 slot 3 is drawn three
        /// times at (60, 265) and three times at (180, 265). The array length, six, sets the number
        /// of copies.
        /// </summary>
        private void DrawCaveBackObj(Bitmap bmpBack)
        {
            Point[] staticPoint = new Point[] { new Point(60, 265),    //石柱
                                                new Point(180, 265),   //石柱
                                                new Point(60, 265),    //石柱
                                                new Point(180, 265),   //石柱
                                                new Point(60, 265),    //石柱
                                                new Point(180, 265)    //石柱
                                              };

            for (int i = 0; i < staticPoint.Length; i++)
            {
                bmpBackGround.bmpCopyMask(bmpBack,
                                          staticPoint[i].X, staticPoint[i].Y,
                                          fieldStayObjects[3].Left, fieldStayObjects[3].Top,
                                          fieldStayObjects[3].Width, fieldStayObjects[3].Height,
                                          2);
            }
        }
        /// <summary>
        /// Draws three groups in order: fixed slot 0, then slot 1, then slot 2, each three times.
        /// Later groups lie over earlier ones.
        /// </summary>
        private void DrawCaveFrontObj(Bitmap bmpBack)
        {
            Point[] staticPoint = new Point[] { new Point(0, 180),    //天井
                                                new Point(180, 180),    //天井
                                                new Point(480, 180)    //天井
                                              };

            for (int i = 0; i < staticPoint.Length; i++)
            {
                bmpBackGround.bmpCopyMask(bmpBack,
                                          staticPoint[i].X, staticPoint[i].Y,
                                          fieldStayObjects[0].Left, fieldStayObjects[0].Top,
                                          fieldStayObjects[0].Width, fieldStayObjects[0].Height,
                                          2);
            }
            staticPoint = new Point[] { new Point(60, 180),    //顔出し
                                        new Point(280, 180),    //顔出し
                                        new Point(380, 180)    //顔出し
                                        };
            for (int i = 0; i < staticPoint.Length; i++)
            {
                bmpBackGround.bmpCopyMask(bmpBack,
                                          staticPoint[i].X, staticPoint[i].Y,
                                          fieldStayObjects[1].Left, fieldStayObjects[1].Top,
                                          fieldStayObjects[1].Width, fieldStayObjects[1].Height,
                                          2);
            }
            // Fixed slot 2 is 72 x 48, so these copies start near y 310 and run to rows 357 to
            // 359, below the battle area's last row 351.
            staticPoint = new Point[] { new Point(10, 310),     //板
                                        new Point(480, 310),  //板
                                        new Point(256, 312)};    //板

            for (int i = 0; i < staticPoint.Length; i++)
            {
                bmpBackGround.bmpCopyMask(bmpBack,
                                          staticPoint[i].X, staticPoint[i].Y,
                                          fieldStayObjects[2].Left, fieldStayObjects[2].Top,
                                          fieldStayObjects[2].Width, fieldStayObjects[2].Height,
                                          2);
            }
        }
        /// <summary>
        /// Draws fixed slot 3 (88 x 24) three times, then the 160 x 122 slot 0 once at (200, 160),
        /// then two grass copies from animation slot 0.
        /// </summary>
        private void DrawMountBackObj(Bitmap bmpBack)
        {
            Point[] staticPoint = new Point[] { new Point(250, 285), //でかい岩
                                              new Point(100, 301),    //王様
                                              new Point(380, 295) };    //シャーク

            for (int i = 0; i < staticPoint.Length; i++)
            {
                bmpBackGround.bmpCopyMask(bmpBack,
                                        staticPoint[i].X, staticPoint[i].Y,
                                        fieldStayObjects[3].Left, fieldStayObjects[3].Top,
                                        fieldStayObjects[3].Width, fieldStayObjects[3].Height,
                                        2);
            }
            staticPoint = new Point[] { new Point(200, 160) };        //ボードンとる
            for (int i = 0; i < staticPoint.Length; i++)
            {
                bmpBackGround.bmpCopyMask(bmpBack,
                                        staticPoint[i].X, staticPoint[i].Y,
                                        fieldStayObjects[0].Left, fieldStayObjects[0].Top,
                                        fieldStayObjects[0].Width, fieldStayObjects[0].Height,
                                        2);
            }

            Point[] grassPoint = new Point[] { new Point(456, 260), //下草
                                              new Point(88, 262)  //下草
                                               };

            for (int i = 0; i < grassPoint.Length; i++)
            {//下草
                bmpBackGround.bmpCopyMask(bmpBack,
                                        grassPoint[i].X, grassPoint[i].Y,
                                        fieldAnimationObject[0].StartPicPoint.X + fieldAnimationObject[0].SizePicture.Width * fieldAnimationObject[0].NowFrameNumber,
                                        fieldAnimationObject[0].StartPicPoint.Y,
                                        fieldAnimationObject[0].SizePicture.Width, fieldAnimationObject[0].SizePicture.Height,
                                        2);
            }
        }
        /// <summary>
        /// Uses the same points and slots as DrawPlaneFrontObj. Mount's fixed slot 1 has the same
        /// rectangle as Plane's, but it is read from Plane2.bmp.
        /// </summary>
        private void DrawMountFrontObj(Bitmap bmpBack)
        {
            Point[] grassPoint = new Point[] { new Point(84, 288),  //下草
                                              new Point(402, 295),  //下草
                                              new Point(306, 292) }; //下草

            for (int i = 0; i < grassPoint.Length; i++)
            {//下草
                bmpBackGround.bmpCopyMask(bmpBack,
                                        grassPoint[i].X, grassPoint[i].Y,
                                        fieldAnimationObject[0].StartPicPoint.X + fieldAnimationObject[0].SizePicture.Width * fieldAnimationObject[0].NowFrameNumber,
                                        fieldAnimationObject[0].StartPicPoint.Y,
                                        fieldAnimationObject[0].SizePicture.Width, fieldAnimationObject[0].SizePicture.Height,
                                        2);
            }
            Point[] staticPoint = new Point[] { new Point(60, 300) };  //王様

            {
                for (int i = 0; i < staticPoint.Length; i++)
                {
                    bmpBackGround.bmpCopyMask(bmpBack,
                                            staticPoint[i].X, staticPoint[i].Y,
                                            fieldStayObjects[1].Left, fieldStayObjects[1].Top,
                                            fieldStayObjects[1].Width, fieldStayObjects[1].Height,
                                            2);
                }
            }
        }
        /// <summary>
        /// Draws three groups: fixed slot 3 twice at y 265, animation slot 0 (32 x 32) four times
        /// 100 apart along y 200, then animation slot 1 (32 x 64) five times from x 50 to 450 along
        /// the same row, spanning rows 200 to 263.
        /// </summary>
        private void DrawStarCaveBackObj(Bitmap bmpBack)
        {
            Point[] staticPoint = new Point[] { new Point(60, 265),    //翼
                                                new Point(180, 265) };   //翼

            for (int i = 0; i < staticPoint.Length; i++)
            {
                bmpBackGround.bmpCopyMask(bmpBack,
                                          staticPoint[i].X, staticPoint[i].Y,
                                          fieldStayObjects[3].Left, fieldStayObjects[3].Top,
                                          fieldStayObjects[3].Width, fieldStayObjects[3].Height,
                                          2);
            }

            staticPoint = new Point[] { new Point(400, 200),     //羽
                                         new Point(300, 200),   //羽
                                          new Point(200, 200) ,    //羽
                                        new Point(100, 200) };     //羽

            for (int i = 0; i < staticPoint.Length; i++)
            {
                bmpBackGround.bmpCopyMask(bmpBack,
                                        staticPoint[i].X, staticPoint[i].Y,
                                         fieldAnimationObject[0].StartPicPoint.X + fieldAnimationObject[0].SizePicture.Width * fieldAnimationObject[0].NowFrameNumber,
                                         fieldAnimationObject[0].StartPicPoint.Y,
                                         fieldAnimationObject[0].SizePicture.Width, fieldAnimationObject[0].SizePicture.Height,
                                        2);
            }

            staticPoint = new Point[] { new Point(50, 200),     //水晶加工品
                                         new Point(150, 200),   //水晶加工品
                                          new Point(250, 200) ,    //水晶加工品
                                          new Point(350, 200),     //水晶加工品
                                        new Point(450, 200) };     //水晶加工品

            for (int i = 0; i < staticPoint.Length; i++)
            {
                bmpBackGround.bmpCopyMask(bmpBack,
                                        staticPoint[i].X, staticPoint[i].Y,
                                         fieldAnimationObject[1].StartPicPoint.X + fieldAnimationObject[1].SizePicture.Width * fieldAnimationObject[1].NowFrameNumber,
                                         fieldAnimationObject[1].StartPicPoint.Y,
                                         fieldAnimationObject[1].SizePicture.Width, fieldAnimationObject[1].SizePicture.Height,
                                        2);
            }
        }
        /// <summary>
        /// Uses the same points and fixed slots 0, 1 and 2 as DrawCaveFrontObj, with the pieces
        /// read from CaveParts2.bmp.
        /// </summary>
        private void DrawStarCaveFrontObj(Bitmap bmpBack)
        {
            Point[] staticPoint = new Point[] { new Point(0, 180),    //下部不思議な装飾
                                                new Point(180, 180),   //下部不思議な装飾
                                                new Point(480, 180)    //下部不思議な装飾
                                              };

            for (int i = 0; i < staticPoint.Length; i++)
            {
                bmpBackGround.bmpCopyMask(bmpBack,
                                          staticPoint[i].X, staticPoint[i].Y,
                                          fieldStayObjects[0].Left, fieldStayObjects[0].Top,
                                          fieldStayObjects[0].Width, fieldStayObjects[0].Height,
                                          2);
            }
            staticPoint = new Point[] { new Point(60, 180),    //突起
                                        new Point(280, 180),    //突起
                                        new Point(380, 180)    //突起
                                        };
            for (int i = 0; i < staticPoint.Length; i++)
            {
                bmpBackGround.bmpCopyMask(bmpBack,
                                          staticPoint[i].X, staticPoint[i].Y,
                                          fieldStayObjects[1].Left, fieldStayObjects[1].Top,
                                          fieldStayObjects[1].Width, fieldStayObjects[1].Height,
                                          2);
            }
            staticPoint = new Point[] { new Point(10, 310),     //板
                                        new Point(480, 310),  //板
                                        new Point(256, 312)};    //板

            for (int i = 0; i < staticPoint.Length; i++)
            {
                bmpBackGround.bmpCopyMask(bmpBack,
                                          staticPoint[i].X, staticPoint[i].Y,
                                          fieldStayObjects[2].Left, fieldStayObjects[2].Top,
                                          fieldStayObjects[2].Width, fieldStayObjects[2].Height,
                                          2);
            }
        }
        /// <summary>
        /// Draws animation slot 0 at four points 100 apart. In the MountHigh layout, slot 0 is the
        /// 56 x 32 piece at sheet (32, 0), so frame 1 reads from x 88.
        /// </summary>
        private void DrawMountHighBackObj(Bitmap bmpBack)
        {
            Point[] grassPoint = new Point[] { new Point(400, 268),  
                                              new Point(300, 270),  
                                              new Point(200, 264),  
                                              new Point(100, 262)}; 

            for (int i = 0; i < grassPoint.Length; i++)
            {//下草
                bmpBackGround.bmpCopyMask(bmpBack,
                                        grassPoint[i].X, grassPoint[i].Y,
                                        fieldAnimationObject[0].StartPicPoint.X + fieldAnimationObject[0].SizePicture.Width * fieldAnimationObject[0].NowFrameNumber,
                                        fieldAnimationObject[0].StartPicPoint.Y,
                                        fieldAnimationObject[0].SizePicture.Width, fieldAnimationObject[0].SizePicture.Height,
                                        2);
            }
        }
        /// <summary>
        /// Draws two copies of fixed slot 1, 64 x 48 from sheet (64, 120), at (255, 282) and (372,
        /// 280), reaching rows 329 and 327.
        /// </summary>
        private void DrawMountHighFrontObj(Bitmap bmpBack)
        {
            Point[] staticPoint = new Point[] { new Point(255, 282),    //朽ちた柱
                                                new Point(372, 280) };   //朽ちた柱

            for (int i = 0; i < staticPoint.Length; i++)
            {
                bmpBackGround.bmpCopyMask(bmpBack,
                                          staticPoint[i].X, staticPoint[i].Y,
                                          fieldStayObjects[1].Left, fieldStayObjects[1].Top,
                                          fieldStayObjects[1].Width, fieldStayObjects[1].Height,
                                          2);
            }
        }
        /// <summary>
        /// Draws four groups in order: fixed slot 4 three times along y 264, fixed slot 0 once at
        /// (180, 240) covering rows 240 to 303, then animation slots 0 and 1. Two of the last
        /// points sit at y 140, above the battle area's top row 160.
        /// </summary>
        private void DrawMountTopBackObj(Bitmap bmpBack)
        {
            Point[] staticPoint = new Point[] { new Point(64, 264),    //草の影
                                              new Point(256, 264),    //草の影
                                              new Point(480, 264) };    //草の影

            for (int i = 0; i < staticPoint.Length; i++)
            {
                bmpBackGround.bmpCopyMask(bmpBack,
                                        staticPoint[i].X, staticPoint[i].Y,
                                        fieldStayObjects[4].Left, fieldStayObjects[4].Top,
                                        fieldStayObjects[4].Width, fieldStayObjects[4].Height,
                                        2);
            }
            staticPoint = new Point[] { new Point(180, 240) };        //大岩
            for (int i = 0; i < staticPoint.Length; i++)
            {
                bmpBackGround.bmpCopyMask(bmpBack,
                                        staticPoint[i].X, staticPoint[i].Y,
                                        fieldStayObjects[0].Left, fieldStayObjects[0].Top,
                                        fieldStayObjects[0].Width, fieldStayObjects[0].Height,
                                        2);
            }

            staticPoint = new Point[] { new Point(460, 200),     //雲
                                         new Point(320, 180),   //雲
                                          new Point(180, 200) ,    //雲
                                         new Point(60, 180) ,    //雲
                                       new Point(100, 160),    //雲
                                        new Point(200, 160),    //雲
                                           new Point(260, 160) };   //雲

            for (int i = 0; i < staticPoint.Length; i++)
            {
                // Animation slot 0 here is 32 x 32 at sheet (144, 0), so frame 1 reads from x 176.
                bmpBackGround.bmpCopyMask(bmpBack,
                                        staticPoint[i].X, staticPoint[i].Y,
                                         fieldAnimationObject[0].StartPicPoint.X + fieldAnimationObject[0].SizePicture.Width * fieldAnimationObject[0].NowFrameNumber,
                                         fieldAnimationObject[0].StartPicPoint.Y,
                                         fieldAnimationObject[0].SizePicture.Width, fieldAnimationObject[0].SizePicture.Height,
                                        2);
            }
            staticPoint = new Point[] { new Point(120, 140),     //雲
                                         new Point(250, 160),   //雲
                                          new Point(380, 140) ,    //雲
                                          new Point(500, 200),     //雲
                                        new Point(430, 160),     //雲
                                        new Point(0, 200) };     //雲

            for (int i = 0; i < staticPoint.Length; i++)
            {
                // Animation slot 1 is 48 x 64 at sheet (64, 64), so frame 1 reads from x 112.
                bmpBackGround.bmpCopyMask(bmpBack,
                                        staticPoint[i].X, staticPoint[i].Y,
                                         fieldAnimationObject[1].StartPicPoint.X + fieldAnimationObject[1].SizePicture.Width * fieldAnimationObject[1].NowFrameNumber,
                                         fieldAnimationObject[1].StartPicPoint.Y,
                                         fieldAnimationObject[1].SizePicture.Width, fieldAnimationObject[1].SizePicture.Height,
                                        2);
            }
        }
        /// <summary>
        /// Draws three copies of fixed slot 1, 32 x 40 from sheet (104, 128), at fixed points near
        /// rows 270 to 280.
        /// </summary>
        private void DrawMountTopFrontObj(Bitmap bmpBack)
        {
            Point[] staticPoint = new Point[] { new Point(60, 280),  //岩
                                              new Point(250, 270),  //岩
                                              new Point(400, 280) };  //岩

            for (int i = 0; i < staticPoint.Length; i++)
            {//固定配置
                bmpBackGround.bmpCopyMask(bmpBack,
                                        staticPoint[i].X, staticPoint[i].Y,
                                        fieldStayObjects[1].Left, fieldStayObjects[1].Top,
                                        fieldStayObjects[1].Width, fieldStayObjects[1].Height,
                                        2);
            }
        }
        #endregion
        
        /// <summary>
        /// Primes each animation with SetStart(0) and each slide with SetMove(). It walks the whole
        /// arrays, so it relies on the chosen SetField method having filled all five and four
        /// entries, which each one does.
        /// </summary>
        private void StandbyPlay()
        {
            for (int i = 0; i < fieldAnimationObject.Length; i++)
            {
                fieldAnimationObject[i].SetStart(0);
            }
            for (int i = 0; i < fieldSlideObjects.Length; i++)
            {
                fieldSlideObjects[i].SetMove();
            }
        }
        /// <summary>
        /// Advances state and draws nothing. It makes one AnimePlay call per animation entry and
        /// one Move per slide, across the full arrays regardless of which entries the stage draws.
        /// The next draw call reads the new NowFrameNumber and StartPoint values.
        /// </summary>
        public void Play()
        {
            for (int i = 0; i < fieldAnimationObject.Length; i++) 
            {
                fieldAnimationObject[i].AnimePlay();
            } 
            for (int i = 0; i < fieldSlideObjects.Length; i++)
            {
                fieldSlideObjects[i].Move();
            }
        }

        /// <summary>
        /// Maps a stage index to the sheet's relative path, which begins with a backslash. Three
        /// stages share Plane.bmp, and Mount reads Plane2.bmp. Any other index yields null, which
        /// the constructor passes on to UtilityCode.GetFilePath.
        /// </summary>
        private string GetBackparts(int intstageID)
        {
            switch(intstageID)
            {
                case (int)StageListNum.Plane:
                    return @"\Res\Plane.bmp";
                case (int)StageListNum.Plane2:
                    return @"\Res\Plane.bmp";
                case (int)StageListNum.Town:
                    return @"\Res\TownParts.bmp";
                case (int)StageListNum.Forest:
                    return @"\Res\ForestParts.bmp";
                case (int)StageListNum.Plane3:
                    return @"\Res\Plane.bmp";
                case (int)StageListNum.Cave:
                    return @"\Res\CaveParts.bmp";
                case (int)StageListNum.Mount:
                    return @"\Res\Plane2.bmp";
                case (int)StageListNum.StarCave:
                    return @"\Res\CaveParts2.bmp";
                case (int)StageListNum.MountHigh:
                    return @"\Res\MountHigh.bmp";
                case (int)StageListNum.MountTop:
                    return @"\Res\MountTop.bmp";
                default:
                    return null;
            }
        }
        
        /// <summary>
        /// Calls only GC.SuppressFinalize, so after an explicit Dispose the finalizer below does
        /// not run. It releases nothing else.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The finalizer runs only when Dispose was never called. It calls Dispose, which in turn
        /// only suppresses finalization.
        /// </summary>
        ~BackGroundImages()
        {
            Dispose();
        }
    }
}

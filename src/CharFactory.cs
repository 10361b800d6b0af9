/*
 * Stores, as private compile-time constants of a partial class, the relative paths of bitmap files
 * kept under a Res folder, one path per constant. Each path starts with a backslash and names no
 * drive, so it points at a real file only after being joined to a base directory, for example an
 * application folder followed by "\Res\Atra.bmp".
 */
using System.Media;
using System.Windows.Forms;

namespace QuizGameBase
{
    public partial class CharFactory
    {
        #region クラス名 変数
        //キャラ名変数
        private const string STR_ATRA = @"\Res\Atra.bmp";
        /// <summary>
        /// Verbatim @ strings keep every backslash literal, so no escape sequences are read and
        /// "\Res\Spraut.bmp" holds exactly two single backslashes.
        /// </summary>
        private const string STR_SPRAUT = @"\Res\Spraut.bmp";
        private const string STR_INU = @"\Res\inu.bmp";
        private const string STR_SOLDIER = @"\Res\Soldier.bmp";
        private const string STR_SNAKE = @"\Res\Snake.bmp";
        private const string STR_RAT = @"\Res\Rat.bmp";
        private const string STR_BIRD = @"\Res\Bird.bmp";
        private const string STR_MUSH = @"\Res\Mush.bmp";
        private const string STR_BOY = @"\Res\Boy.bmp";
        private const string STR_WIZ = @"\Res\Wiz.bmp";
        private const string STR_BEE = @"\Res\Bee.bmp";
        /// <summary>
        /// The constant name and the file name need not match, as here and with STR_CAT pointing at
        /// Quarl.bmp; code refers to the constant, so renaming a file on disk only requires editing
        /// its string.
        /// </summary>
        private const string STR_GELL = @"\Res\Slime.bmp";
        private const string STR_MAGRES = @"\Res\MagicRes.bmp";
        private const string STR_ELF = @"\Res\Elf.bmp";
        private const string STR_BOYWIZ = @"\Res\WizLow.bmp";
        private const string STR_GIRLWIZ = @"\Res\GirlWis.bmp";
        private const string STR_DOOR = @"\Res\Door.bmp";
        private const string STR_CHCBIRD = @"\Res\Bird2.bmp";
        private const string STR_BOMFLOW = @"\Res\Flower.bmp";
        private const string STR_DOROGLM = @"\Res\Doro.bmp";
        /// <summary>
        /// Letter case varies between paths, as in "inu.bmp" and "bat.bmp"; this matters only on a
        /// case-sensitive file system, since Windows resolves them either way.
        /// </summary>
        private const string STR_BAT = @"\Res\bat.bmp";
        private const string STR_SHADOW = @"\Res\Shadow.bmp";
        private const string STR_STONE = @"\Res\Stone.bmp";
        private const string STR_ONI = @"\Res\Oni.bmp";
        private const string STR_HOLYSTONE = @"\Res\HolyStone.bmp";
        private const string STR_DEVIL = @"\Res\Devil.bmp";
        private const string STR_CLOWDE = @"\Res\Clowde.bmp";
        private const string STR_CAT = @"\Res\Quarl.bmp";
        private const string STR_BLACKSMOKE = @"\Res\DarkSmoke.bmp";
        private const string STR_SHIROU = @"\Res\Shirou.bmp";
        private const string STR_KOB = @"\Res\kob.bmp";
        private const string STR_BOSSWIZ = @"\Res\WisBoss.bmp";
        private const string STR_STAR = @"\Res\MonsFlash.bmp";

        private const string STR_DRAGON = @"\Res\Dragon.bmp";

        private const string STR_MOM = @"\Res\Mom.bmp";
        private const string STR_ZEO = @"\Res\Zeo.bmp";

        private const string STR_DARKWIZ = @"\Res\DarkWiz.bmp";

        private const string STR_RATWHITE = @"\Res\RatWhite.bmp";

        private const string STR_BIRDRED = @"\Res\RedBird.bmp";
        private const string STR_GELLGREEN = @"\Res\SlimeGreen.bmp";
        private const string STR_GELLRED = @"\Res\SlimeRed.bmp";

        private const string STR_PORO = @"\Res\Poro.bmp";

        private const string STR_EVILWIZ = @"\Res\DevilMag.bmp";

        private const string STR_MAGBOOK = @"\Res\MagicBook.bmp";

        private const string STR_BOYBLUE = @"\Res\BoyBlue.bmp";

        private const string STR_WOODMAN = @"\Res\Woodman.bmp";


        private const string STR_LIVBALL = @"\Res\LivingBall.bmp";

        private const string STR_MANTICE = @"\Res\Mantice.bmp";
        /// <summary>
        /// Declaring a constant never checks that its file exists, so a wrong path surfaces only
        /// where the file is opened.
        /// </summary>
        private const string STR_GODBUL = @"\Res\GodDir.bmp";
        #endregion クラス名 変数
    }
}

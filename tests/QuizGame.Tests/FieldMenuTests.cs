/*
 * Drives the field menu and the title's Load by clicks on a new game: raising a stat, equipping a
 * skill, saving and loading, the monster book and ending. The constants are the menu column's x
 * and the y centres of its buttons; Yes and No are the confirm buttons of the save and load
 * screens. SaveFile is the path both the save and the load use, so tests that need a known state
 * delete it first.
 */
using System.Drawing;
using System.IO;
using QuizGameBase;
using Xunit;

namespace QuizGame.Tests
{
    /// <summary>The field menu's buttons (x 512, 128x64) and the title's Load.</summary>
    public class FieldMenuTests
    {
        const int Menu = 576, Status = 192, Equip = 256, Save = 320, Monster = 384, End = 448;
        static readonly Point Yes = new Point(530, 395), No = new Point(530, 431);
        static string SaveFile { get { return UtilityCode.GetFilePath(@"\Data\savedata.dat"); } }

        [Fact]
        public void Status_RaisesAStatWithEnoughExpOnlyAndGoesBack()
        {
            Game game = MapEventTests.NewGame();
            CharParameter hero = game.Gpal.HeroParam;
            game.Click(Menu, Status);
            Assert.IsType<StatusMenu>(game.Mode);

            // Raising Ide must cost exp and recompute MaxHp as Taf times 6 plus Ide times 2,
            // refilling NowHp; e.g. Taf 5 and Ide 3 give 36.
            int exp = hero.Exp, ide = hero.Ide;
            game.Click(224, 382);  // Ide
            Assert.Equal(ide + 1, hero.Ide);
            Assert.True(hero.Exp < exp);
            Assert.Equal(hero.Taf * 6 + hero.Ide * 2, hero.MaxHp);
            Assert.Equal(hero.MaxHp, hero.NowHp);

            // With exp at 0 the Mag click must change neither the stat nor the exp.
            hero.Exp = 0;
            int mag = hero.Mag;
            game.Click(224, 282);  // Mag
            Assert.Equal(mag, hero.Mag);
            Assert.Equal(0, hero.Exp);

            game.Click(592, 32);
            Assert.IsType<FieldModeMenu>(game.Mode);
        }

        [Fact]
        public void Equip_PutsOnlyAnUnlockedSkillIntoTheSlot()
        {
            Game game = MapEventTests.NewGame();
            CharParameter hero = game.Gpal.HeroParam;
            // Switch 103 on is what lets skill 3 be chosen below.
            game.Gpal.EventSwitch.ChangeFlag(103, true);
            game.Click(Menu, Equip);
            Assert.IsType<EquipMain>(game.Mode);

            game.Click(448, 152);  // first slot
            Assert.IsType<EquipSelect>(game.Mode);
            // Skill buttons start at x 12 and are 61 pixels apart, so this lands 30 and 33 pixels
            // into button 4.
            game.Click(12 + 61 * 4 + 30, 76 + 33);  // skill 4: switch 104 is off
            Assert.IsType<EquipSelect>(game.Mode);
            game.Click(12 + 61 * 3 + 30, 76 + 33);  // skill 3
            Assert.IsType<EquipMain>(game.Mode);
            Assert.Equal(3, hero.GetSkill(0).ID);

            // Reopening the choice and backing out must keep skill 3 in the slot.
            game.Click(448, 152);
            game.Click(432, 32);  // Back without a choice
            Assert.IsType<EquipMain>(game.Mode);
            Assert.Equal(3, hero.GetSkill(0).ID);
            game.Click(448, 44);
            Assert.IsType<FieldModeMenu>(game.Mode);
        }

        [Fact]
        public void SaveAndLoad_BringBackTheHeroPlaceAndSwitches()
        {
            File.Delete(SaveFile);
            Game game = MapEventTests.NewGame();
            game.Click(Menu, Save);
            // No must leave the menu without writing a file.
            game.Click(No.X, No.Y);
            Assert.IsType<FieldModeMenu>(game.Mode);
            Assert.False(File.Exists(SaveFile));

            // The move icon takes the hero to place 1, so the load can be checked to bring back
            // the place as well as gold and switch 150.
            game.Click(MapEventTests.MoveX, MapEventTests.TalkY);
            game.Gpal.HeroParam.Gold = 777;
            game.Gpal.EventSwitch.ChangeFlag(150, true);
            game.Click(Menu, Save);
            Assert.IsType<SaveMode>(game.Mode);
            game.Click(Yes.X, Yes.Y);
            Assert.IsType<FieldModeMenu>(game.Mode);
            Assert.True(File.Exists(SaveFile));

            // A second Game on the title reads the file through Load, sharing nothing with the
            // first but the file.
            Game loaded = new Game();
            loaded.Click(390, 270);
            Assert.IsType<DataLoadMode>(loaded.Mode);
            loaded.Click(Yes.X, Yes.Y);
            Assert.IsType<FieldModeMenu>(loaded.Mode);
            Assert.Equal(777, loaded.Gpal.HeroParam.Gold);
            Assert.Equal(1, loaded.Gpal.NowPlace);
            Assert.True(loaded.Gpal.EventSwitch.GetFlagState(150));
            // Switch 101 is set by the new game itself, so switches on before the test's changes
            // must survive too.
            Assert.True(loaded.Gpal.EventSwitch.GetFlagState(101));
        }

        [Fact]
        public void Load_WithNoSaveFileYesStaysAndNoGoesBackToTheTitle()
        {
            File.Delete(SaveFile);
            Game game = new Game();
            game.Click(390, 270);
            GameBase load = game.Mode;
            game.Click(Yes.X, Yes.Y);
            // With no save file, Yes must keep the very same load screen object.
            Assert.Same(load, game.Mode);
            game.Click(No.X, No.Y);
            Assert.IsType<GameModeTitle>(game.Mode);
        }

        [Fact]
        public void MonsterBook_ShowsTheEntriesWhoseSwitchIsOnAndGoesBack()
        {
            using (Game.Paint("Figure.bmp", 7, new Rectangle(0, 0, 384, 128)))
            {
                Game game = MapEventTests.NewGame();
                game.Gpal.EventSwitch.ChangeFlag(140, true);
                game.Click(Menu, Monster);
                Assert.IsType<MonsterFigure>(game.Mode);
                game.Frame();
                // Only switch 140 is on, so only the first entry shows the painted index 7.
                Assert.Equal(7, game.PixelIndex(32, 352));  // entry 0 (switch 140)
                Assert.NotEqual(7, game.PixelIndex(68, 352));  // entry 1 (switch 141)
                game.Click(32, 352);  // a shown entry: its page opens on hover, a click stays
                game.Frame();
                Assert.IsType<MonsterFigure>(game.Mode);
                game.Click(560, 32);
                Assert.IsType<FieldModeMenu>(game.Mode);
            }
        }

        [Fact]
        public void End_NoGoesBackAndYesEndsTheGame()
        {
            Game game = MapEventTests.NewGame();
            game.Click(Menu, End);
            Assert.IsType<FieldModeEnd>(game.Mode);
            game.Click(300, 348);
            Assert.IsType<FieldModeMenu>(game.Mode);
            game.Click(Menu, End);
            // x 300 is No and x 190 Yes; Yes makes ModeFactry give no mode, which Game records as
            // Ended.
            game.Click(190, 348);
            Assert.True(game.Ended);
        }
    }
}

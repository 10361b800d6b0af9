/*
 * Runs each event object of Map/test.mae from the field by clicking its icon, starting every test
 * from NewGame, which passes the title and the opening talk. Most steps use RunUntil with a limit
 * of one, so each click must reach the expected mode on its own frame or the next. Tests then read
 * hero values and event switches; some write the save file or paint a resource image.
 */
using System.Drawing;
using System.IO;
using QuizGameBase;
using Xunit;

namespace QuizGame.Tests
{
    /// <summary>Map events of the shipped Map/*.mae files, run from the field as the player clicks them.</summary>
    public class MapEventTests
    {
        // Map-icon centres on screen (the map starts at y 160) of the objects in Map/test.mae.
        public const int TalkX = 48, TalkY = 208, YesNoX = 112, ShopX = 176, ProtectX = 240, BattleX = 304,
            MoveX = 368, SaveX = 432, EndingX = 48, LowerY = 304, SecretX = 112;

        /// <summary>A new game from the title, through the opening talk, to the field of place 0.</summary>
        public static Game NewGame()
        {
            Game game = new Game();
            // (390, 210) starts a new game from the title; the click at (300, 400) closes the
            // opening talk.
            game.Click(390, 210);
            game.RunUntil<EventTalk>(1);
            game.Click(300, 400);
            game.RunUntil<FieldModeMenu>(1);
            return game;
        }

        [Fact]
        public void NewGame_OpeningTalkThenTheFieldOfPlaceZero()
        {
            Game game = NewGame();
            // A default hero built the same way gives the expected starting values; switches 100
            // to 102 on and 103 off mark the start.
            CharParameter fresh = CharFactory.DefaultHeroParameter(0, game.Gpal.AppPalette);
            Assert.Equal(0, game.Gpal.NowPlace);
            Assert.Equal(fresh.MaxHp, game.Gpal.HeroParam.MaxHp);
            Assert.Equal(fresh.Exp, game.Gpal.HeroParam.Exp);
            Assert.Equal(fresh.Gold, game.Gpal.HeroParam.Gold);
            Assert.Equal(fresh.GetSkill(0).ID, game.Gpal.HeroParam.GetSkill(0).ID);
            for (int i = 100; i <= 102; i++) Assert.True(game.Gpal.EventSwitch.GetFlagState(i));
            Assert.False(game.Gpal.EventSwitch.GetFlagState(103));
        }

        [Fact]
        public void Talk_ShowsTheTalkScreenAndAClickReturnsToTheField()
        {
            Game game = NewGame();
            game.Click(TalkX, TalkY);
            game.RunUntil<EventTalk>(1);
            // A frame without a click must keep the talk on screen.
            game.Frame();
            Assert.IsType<EventTalk>(game.Mode);
            game.Click(300, 400);
            game.RunUntil<FieldModeMenu>(1);
        }

        [Fact]
        public void YesNoTalk_YesAndNoLeadToTheirOwnResults()
        {
            Game game = NewGame();
            game.Click(YesNoX, TalkY);
            game.RunUntil<EventTalkIf>(1);
            // A click outside the answer buttons must not close the question; (530, 395) answers
            // yes and sets only switch 210, (530, 430) answers no and sets 211.
            game.Click(300, 400);
            Assert.IsType<EventTalkIf>(game.Mode);
            game.Click(530, 395);
            game.RunUntil<FieldModeMenu>(1);
            Assert.True(game.Gpal.EventSwitch.GetFlagState(210));
            Assert.False(game.Gpal.EventSwitch.GetFlagState(211));

            game.Click(YesNoX, TalkY);
            game.RunUntil<EventTalkIf>(1);
            game.Click(530, 430);
            game.RunUntil<FieldModeMenu>(1);
            Assert.True(game.Gpal.EventSwitch.GetFlagState(211));
        }

        [Fact]
        public void SilentBranch_PaysAndSetsTheSwitchOnlyWithEnoughGold()
        {
            Game game = NewGame();
            game.Click(ShopX, TalkY);
            game.RunUntil<EventTalk>(1);
            // The first visit must already show gold at 20 and switch 103 on when the talk opens.
            Assert.Equal(20, game.Gpal.HeroParam.Gold);
            Assert.True(game.Gpal.EventSwitch.GetFlagState(103));
            game.Click(300, 400);
            game.RunUntil<FieldModeMenu>(1);

            game.Gpal.EventSwitch.ChangeFlag(103, false);
            game.Click(ShopX, TalkY);
            game.RunUntil<EventTalk>(1);
            // On the second visit gold stays 20 and 103 stays off, so nothing was paid or set.
            Assert.Equal(20, game.Gpal.HeroParam.Gold);
            Assert.False(game.Gpal.EventSwitch.GetFlagState(103));
        }

        [Fact]
        public void ProtectMark_TheHeroTakesTheMarkAndTheFieldShowsItsIcon()
        {
            using (Game.Paint("PartsMenu.bmp", 9, new Rectangle(352, 384, 32, 32)))
            {
                Game game = NewGame();
                game.Click(ProtectX, TalkY);
                game.RunUntil<FieldModeMenu>(1);
                // The event gives the Moon mark; the test then sets Earth by hand so the field
                // draws the painted icon.
                Assert.Equal((int)Protect.Moon, game.Gpal.HeroParam.ProtectKind);
                game.Gpal.HeroParam.ProtectKind = (int)Protect.Earth;
                game.Frame();
                Assert.Equal(9, game.PixelIndex(536, 66));  // the Earth icon (352, 384) at (520, 50)
            }
        }

        [Fact]
        public void ObjectBehindASwitch_OnlyClickableWhileTheSwitchIsOn()
        {
            Game game = NewGame();
            GameBase field = game.Mode;
            game.Click(SecretX, LowerY);
            // With switch 103 off the click must leave the same field object.
            Assert.Same(field, game.Mode);

            game.Gpal.EventSwitch.ChangeFlag(103, true);
            game.Click(SecretX, LowerY);
            game.RunUntil<EventTalk>(1);
        }

        [Fact]
        public void Move_LoadsPlaceOneAndItsObjectLeadsBack()
        {
            Game game = NewGame();
            game.Click(MoveX, TalkY);
            // RunUntil returns the new field, kept to prove the way back builds another one.
            GameBase second = game.RunUntil<FieldModeMenu>(1);
            Assert.Equal(1, game.Gpal.NowPlace);
            // (240, 320) is the icon on place 1 that leads back.
            game.Click(240, 320);
            Assert.NotSame(second, game.RunUntil<FieldModeMenu>(1));
            Assert.Equal(0, game.Gpal.NowPlace);
        }

        [Fact]
        public void SaveEvent_WritesTheHeroToTheSaveFile()
        {
            string path = UtilityCode.GetFilePath(@"\Data\savedata.dat");
            // The file is removed first so the load below can only find what this event wrote.
            File.Delete(path);
            Game game = NewGame();
            game.Gpal.HeroParam.Gold = 1234;
            game.Click(SaveX, TalkY);
            game.RunUntil<FieldModeMenu>(1);

            GamePalam loaded = new GamePalam();
            // LoadFile must return true and fill a fresh GamePalam with the saved gold and switch
            // 101.
            Assert.True(GameDataIO.LoadFile(loaded));
            Assert.Equal(1234, loaded.HeroParam.Gold);
            Assert.True(loaded.EventSwitch.GetFlagState(101));
        }

        [Fact]
        public void EndingRoll_OnePagePerClickThenTheTitle()
        {
            Game game = NewGame();
            game.Click(EndingX, LowerY);
            GameBase page1 = game.RunUntil<EventEndRoll>(1);
            game.Frame();
            // A frame without a click must stay on the same page; each click opens a new
            // EventEndRoll, and the second leads to the title.
            Assert.Same(page1, game.Mode);
            game.Click(300, 400);
            Assert.NotSame(page1, game.RunUntil<EventEndRoll>(1));
            game.Click(300, 400);
            game.RunUntil<GameModeTitle>(1);
        }
    }
}

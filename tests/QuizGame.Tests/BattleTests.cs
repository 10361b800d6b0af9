/*
 * Plays the battle through the Game driver by clicking answers at their screen positions.
 * StartBattle brings a new game to the first question; PlayToTheEnd then loops, answering each
 * question and clicking through the answer and finish screens until the field returns. Tests
 * compare hero and enemy values before and after a win, a loss, a pass, a timeout and a poison
 * tick.
 */
using System.Diagnostics;
using System.Drawing;
using QuizGameBase;
using Xunit;

namespace QuizGame.Tests
{
    /// <summary>The battle of the battle object in Map/test.mae (enemy 0), played by mouse.</summary>
    public class BattleTests
    {
        /// <summary>
        /// Centres of the four answer buttons, indexed by the slot NowQuestion.GetAnswer returns.
        /// </summary>
        static readonly Point[] AnswerAt = { new Point(128, 384), new Point(384, 384), new Point(128, 448), new Point(384, 448) };
        static readonly Point PassAt = new Point(256, 320);

        /// <summary>From a new game's field to the first question of the battle.</summary>
        static Game StartBattle()
        {
            Game game = MapEventTests.NewGame();
            // Clicking the battle icon must reach QuizStandby within one more frame; a click
            // anywhere then starts the first question.
            game.Click(MapEventTests.BattleX, MapEventTests.TalkY);
            game.RunUntil<QuizStandby>(1);
            game.Click(300, 300);
            game.RunUntil<QuizMode>(1);
            return game;
        }

        /// <summary>Runs frames of the question for the given real time, or until it leaves the question.</summary>
        static void Wait(Game game, int milliseconds)
        {
            // The mode at the start is kept so the loop stops as soon as the game swaps modes; the
            // time is wall-clock, not a frame count.
            GameBase question = game.Mode;
            Stopwatch clock = Stopwatch.StartNew();
            while (clock.ElapsedMilliseconds < milliseconds && game.Mode == question) game.Frame();
        }

        /// <summary>
        /// Plays the battle to its end: at each question waits, then clicks the right or a wrong
        /// answer; clicks on through the answer and finish screens. Returns at the field.
        /// </summary>
        static void PlayToTheEnd(Game game, bool right)
        {
            for (int frames = 0; !(game.Mode is FieldModeMenu); frames++)
            {
                // Fails after 5000 passes rather than hanging on a battle that never ends.
                Assert.True(frames < 5000, "the battle does not end");
                if (game.Mode is QuizMode)
                {
                    Wait(game, 1500);
                    // The wait may already have left the question, so the mode is checked again
                    // before clicking.
                    if (!(game.Mode is QuizMode)) continue;
                    int slot = game.Gpal.NowQuestion.GetAnswer();
                    // A wrong answer is the next slot round the four, e.g. right slot 3 gives slot
                    // 0.
                    Point at = AnswerAt[right ? slot : (slot + 1) % 4];
                    game.Click(at.X, at.Y);
                }
                else if (game.Mode is QuizModeAns || game.Mode is QuizFinish) game.Click(300, 300);
                else game.Frame();
            }
        }

        [Fact]
        public void Win_GivesTheEnemysExpAndGoldAndRunsTheWinBranch()
        {
            Game game = StartBattle();
            // Values are read before the battle and the enemy object is kept, so its Exp and Gold
            // can be added to them afterwards.
            int exp = game.Gpal.HeroParam.Exp, gold = game.Gpal.HeroParam.Gold;
            EnemyParameter enemy = game.Gpal.EnemyParam;
            PlayToTheEnd(game, right: true);
            Assert.True(enemy.NowHp <= 0);
            Assert.Equal(exp + enemy.Exp, game.Gpal.HeroParam.Exp);
            Assert.Equal(gold + enemy.Gold, game.Gpal.HeroParam.Gold);
            // A win must turn switch 140 on and leave the hero at place 0.
            Assert.True(game.Gpal.EventSwitch.GetFlagState(140));
            Assert.Equal(0, game.Gpal.NowPlace);
        }

        [Fact]
        public void Lose_RunsTheLoseBranchWithNoReward()
        {
            Game game = StartBattle();
            int exp = game.Gpal.HeroParam.Exp, gold = game.Gpal.HeroParam.Gold;
            PlayToTheEnd(game, right: false);
            Assert.True(game.Gpal.HeroParam.NowHp <= 0);
            Assert.True(game.Gpal.EnemyParam.NowHp > 0);
            Assert.Equal(exp, game.Gpal.HeroParam.Exp);
            Assert.Equal(gold, game.Gpal.HeroParam.Gold);
            Assert.False(game.Gpal.EventSwitch.GetFlagState(140));
        }

        [Fact]
        public void Pass_CountsAsRightCostsHpEqualToTheLevelAndNoEnemyTurnFollows()
        {
            Game game = StartBattle();
            CharParameter hero = game.Gpal.HeroParam;
            int enemyHp = game.Gpal.EnemyParam.NowHp;
            // Difficulity is set before the click so the expected cost is the full level.
            game.Gpal.NowQuestion.Difficulity = 0;  // a plain question; on a hard one (1) the cost is half
            game.Click(PassAt.X, PassAt.Y);
            game.RunUntil<QuizModeAns>(1);
            // A pass must record selection 5 and count as right.
            Assert.Equal(5, game.Gpal.SelectNumber);
            Assert.True(game.Gpal.Answer);
            while (game.Mode is QuizModeAns) game.Click(300, 300);
            Assert.IsType<QuizBattle>(game.Mode);
            // After the answer screens it must not be the enemy's turn, so the enemy HP checked
            // below stays as it was.
            Assert.False(game.Gpal.IsEnemyTurn);
            while (game.Mode is QuizBattle) game.Frame();
            Assert.IsType<QuizMode>(game.Mode);
            // The only HP loss expected is the level: NowHp must equal MaxHp minus Level.
            Assert.Equal(hero.MaxHp - hero.Level, hero.NowHp);
            Assert.Equal(enemyHp, game.Gpal.EnemyParam.NowHp);
        }

        [Fact]
        public void TimeOut_CountsAsAWrongAnswerAndShowsTheTimeUpPanel()
        {
            // The time-up panel of the Parts sheet (0,288,256x64) gets its own colour, 7.
            using (Game.Paint("Parts.bmp", 7, new Rectangle(0, 288, 256, 64)))
            {
                Game game = StartBattle();
                game.Click(300, 300, right: true);  // haste: the gauge runs twice as fast
                // With no answer clicked, frames run until the answer screen, failing after 2000.
                for (int frames = 0; !(game.Mode is QuizModeAns); frames++)
                {
                    Assert.True(frames < 2000, "time does not run out");
                    game.Frame();
                }
                // A timeout must record selection 6 and a wrong answer, and the enemy's turn
                // follows.
                Assert.Equal(6, game.Gpal.SelectNumber);
                Assert.False(game.Gpal.Answer);
                while (game.Mode is QuizModeAns) game.Click(300, 300);
                Assert.IsType<QuizBattle>(game.Mode);
                Assert.True(game.Gpal.IsEnemyTurn);
                game.Frame();
                // One frame of the battle is drawn; index 7 at (140, 400) shows the painted
                // time-up panel.
                Assert.Equal(7, game.PixelIndex(140, 400));
            }
        }

        [Fact]
        public void Poison_ThePoisonedHeroLosesHpOnATick()
        {
            Game game = StartBattle();
            CharParameter hero = game.Gpal.HeroParam;
            // Poison 5 is set before the question runs; the loop requires staying in QuizMode
            // until a QuizEffect starts.
            hero.SetState(BattleState.Poison, 5);
            for (int frames = 0; !(game.Mode is QuizEffect); frames++)
            {
                Assert.True(frames < 500, "no poison tick");
                Assert.IsType<QuizMode>(game.Mode);
                game.Frame();
            }
            while (game.Mode is QuizEffect) game.Frame();
            Assert.IsType<QuizMode>(game.Mode);
            // The loss must equal one tick from Util.GetStateDamage, counted from MaxHp, and be
            // above zero.
            Assert.Equal(hero.MaxHp - Util.GetStateDamage(BattleState.Poison, true, game.Gpal), hero.NowHp);
            Assert.True(hero.NowHp < hero.MaxHp);
        }
    }
}

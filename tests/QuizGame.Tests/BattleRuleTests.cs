/*
 * Checks battle rules and animation steps directly, without the game loop: timer positions read
 * into acid and paralyze patterns, shield effects, the skill factory's IDs, and how AnimeLine and
 * EffectManager advance. Each test builds its own objects.
 */
using System.Drawing;
using QuizGameBase;
using Xunit;

namespace QuizGame.Tests
{
    public class BattleRuleTests
    {
        [Fact]
        public void ParalyzeAndAcidChecks_ReadTheLastCellWhenTimeRanOut()
        {
            GamePalam gpal = new GamePalam();
            // GetTimePosition(10000, 0) must give 100, the position both checks below are fed.
            int end = UtilityCode.GetTimePosition(10000, 0);
            Assert.Equal(100, end);
            for (int pattern = 0; pattern < 5; pattern++)
            {
                gpal.AcidPattern = pattern;
                // For each acid pattern 0 to 4, the check at position 100 must read element 24 of
                // that same pattern.
                Assert.Equal(Util.GetAcidPattern(pattern)[24], UtilityCode.AcidCheck(end, gpal));
            }
            // SetParalyze comes before GetParalyzePattern, so the expected pattern is the one the
            // check reads; position 13 must read element 3.
            gpal.SetParalyze();
            Assert.Equal(gpal.GetParalyzePattern()[24], UtilityCode.ParalyzeCheck(end, gpal));
            Assert.Equal(gpal.GetParalyzePattern()[3], UtilityCode.ParalyzeCheck(13, gpal));
        }

        [Theory]
        [InlineData(9, 10)]
        [InlineData(37, 60)]
        public void Shields_RaiseTheShieldAndReportAShield(int effect, int shield)
        {
            GamePalam gpal = new GamePalam();
            int damage = 0;
            // Damage starts at 0 and goes by ref; only the returned state and the hero's shield
            // are checked, e.g. effect 37 must leave shield 60.
            Assert.Equal(BattleState.Sheild, SkillSpecialEffect.SkillEffect(ref damage, effect, true, gpal));
            Assert.Equal(shield, gpal.HeroParam.GetState(BattleState.Sheild));
        }

        [Fact]
        public void CreateSkill_BuildsTheSkillOfTheNumberAsked()
        {
            for (int number = 0; number < 140; number++)
            {
                SkillBase skill = SkillFactory.CreateSkill(number, 0);
                // A number may give null; any skill built must carry that number as its ID.
                if (skill != null) Assert.Equal(number, skill.ID);
            }
        }

        [Fact]
        public void AnimeLine_MovesPartWayWhenTheDistanceIsShorterThanTheFrames()
        {
            AnimeLine line = new AnimeLine(new Point(0, 0), new Point(2, 0), 4, 1, new AnimeObject(new Point(0, 0), new Size(8, 8), 2, 1));
            line.SetStart();
            line.StepUp();
            line.StepUp();
            // From (0, 0) to (2, 0), with 4 as the third argument, two steps must land half way.
            Assert.Equal(new Point(1, 0), line.GetPoint());
        }

        [Fact]
        public void EffectManager_GivesNoEffectOnceAllHavePlayed()
        {
            EffectManager effect = new EffectManager(null);
            AnimeStay stay = new AnimeStay(new Point(5, 5), 1, 1, new AnimeObject(new Point(0, 0), new Size(8, 8), 1, 1));
            stay.SetStart();
            effect.AddEffect(stay);
            effect.StartEffect();
            effect.StepUpEffect();
            Assert.True(effect.IsOncePlay);
            Assert.Equal(new Point(0, 0), effect.GetPoint);
            Assert.Null(effect.PlayObj);
        }
    }
}

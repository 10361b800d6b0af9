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
            int end = UtilityCode.GetTimePosition(10000, 0);
            Assert.Equal(100, end);
            for (int pattern = 0; pattern < 5; pattern++)
            {
                gpal.AcidPattern = pattern;
                Assert.Equal(Util.GetAcidPattern(pattern)[24], UtilityCode.AcidCheck(end, gpal));
            }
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
            Assert.Equal(BattleState.Sheild, SkillSpecialEffect.SkillEffect(ref damage, effect, true, gpal));
            Assert.Equal(shield, gpal.HeroParam.GetState(BattleState.Sheild));
        }
    }
}

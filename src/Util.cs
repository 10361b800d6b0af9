/*
 * Battle arithmetic shared across the game, all through static methods. GetDamage first checks the
 * attack skill for cases that return early. Otherwise it computes base damage for the acting side
 * and element, adds rush and charge bonuses, applies acid doubling, then shield and barrier
 * reductions. On the hero's turn it also applies a critical and element multiplier. It changes
 * gpal along the way, resetting stored charge and reducing shield values, so each call counts as
 * one hit.
 */
using System;
namespace QuizGameBase
{
	/// <summary>
	/// Utilityクラスは、ゲーム内で使われる様々な処理をまとめたクラスです。
	/// このクラスで行う処理は統括するクラスを持たず、全てこのクラスで処理を行います。
	/// </summary>
	public class Util
	{
		/// <summary>
		/// The constructor is private so the class is never instantiated.
		/// </summary>
		private Util()
		{}

		/// <summary>
		/// 敵と主人公のダメージを返す。
		/// レベルによるランダム性有り。
		/// </summary>
		/// <param name="at">攻撃種類</param>
		/// <param name="blEnemyTurn">敵ターンかどうか</param>
		/// <param name="gpal">データクラス</param>
		/// <param name="magval">技の威力</param>
		/// <returns></returns>
		public static int GetDamage(AttackMode at, bool blEnemyTurn, GamePalam gpal,int magval,int MaxTime)
		{
			//ためる技の場合
			if (gpal.AttackSkill.EffectNumber==4)
			{
				// A skill with EffectNumber 4 sets the attacker's Charge state to 0 and deals no
				// damage.
				if (blEnemyTurn==true) gpal.EnemyParam.SetState(BattleState.Charge,0);
				else				   gpal.HeroParam.SetState(BattleState.Charge,0);

				return 0;
			}

			//全体攻撃の威力が -1の場合は反撃を仕掛ける攻撃なので何もしない
			if (gpal.AttackSkill.Power==-1) return 0;

			//25%必中技の場合
			if (gpal.AttackSkill.SpecialEffect1==24)
			{
				// Effect 24 gives a fixed 30, or 45 on a critical, whatever the stats or side.
				if (at==AttackMode.Critical) return 45;

				return 30;
			}
			//25%必中中級技
			else if (gpal.AttackSkill.SpecialEffect1==25)
			{
				// With effect 25, the enemy deals 10, or 15 on a critical. The hero deals its
				// Level, and a critical gives Level/2: level 30 deals 30, or 15 on a critical.
				if (blEnemyTurn==true)
				{
					if (at==AttackMode.Critical)return 15;
					return 10;
				}
				else
				{
					if (at==AttackMode.Critical)return gpal.HeroParam.Level/2;
					return gpal.HeroParam.Level;
				}
			}
			//全滅必中
			else if(gpal.AttackSkill.SpecialEffect1==34)
			{
				// Next(1000)<100 is a 10% chance to return the target's full MaxHp. Otherwise the
				// code falls through to the normal calculation.
				Random rnd = new Random();

				if (blEnemyTurn==true)
				{
					if (rnd.Next(1000)<100)return gpal.HeroParam.MaxHp;

				}
				else
				{
					if (rnd.Next(1000)<100)return gpal.EnemyParam.MaxHp;
				}
			}
			else if (gpal.AttackSkill.SpecialEffect1==44)
			{
				// Effect 44 reads the hero's flags on either side's turn, checking star before
				// moon before sun. With none set, the code falls through.
				if (gpal.HeroParam.IsStar)return 500;
				if (gpal.HeroParam.IsMoon)return 250;
				if (gpal.HeroParam.IsSun)return 100;
			}
			
			int intRet = 0;

			//敵が行動している場合
			if (blEnemyTurn==true)
			{
				//威力
				intRet = Util.GetBaseDamageEnemy(gpal,magval);

				//割合技でない場合は加算・それ以外は乗算
				if (gpal.AttackSkill.Power>=0)
				{

					//部分攻撃
					intRet += Util.GetBonusAttack(gpal,blEnemyTurn);
					//チャージ保留
					intRet += Util.GetChargeDamage(gpal,blEnemyTurn);

					// The order matters: acid doubles before the shield subtracts. Base 40 becomes
					// 80, and shield 30 then leaves 50.
					Util.GetAcidEffect(gpal,blEnemyTurn,ref intRet,MaxTime);

					//シールドを張っている場合ダメージ支援
					Util.GetShieldDamage(gpal,blEnemyTurn,ref intRet);
					Util.GetStarProtectDamage(gpal,blEnemyTurn,ref intRet);

					// The element barriers are applied only here, on the enemy's turn, against the
					// hero's Protect states.
					if (gpal.AttackSkill.Category==ELEMENT.Red)
					{
						Util.GetRedProtectDamage(gpal,blEnemyTurn,ref intRet);
					}
					else if (gpal.AttackSkill.Category==ELEMENT.Yellow)
					{
						Util.GetYellowProtectDamage(gpal,blEnemyTurn,ref intRet);
					}


					// A negative total is clamped to 1, but exactly 0 stays 0. For a skill with
					// negative Power, a nonnegative base is negated and a negative base becomes 0,
					// so the result is never positive.
					if (intRet<0) intRet=1;
				}
				else if (intRet>=0)intRet*=-1;
				else intRet = 0;
			}
			//プレイヤー側が動いている場合
			else
			{
				//威力
				intRet = Util.GetBaseDamageHero(gpal,magval);
		
				//割合技でない場合は加算・それ以外は乗算
				if (gpal.AttackSkill.Power>=0)
				{

					//部分攻撃
					intRet += Util.GetBonusAttack(gpal,blEnemyTurn);
					//チャージ保留
					intRet += Util.GetChargeDamage(gpal,blEnemyTurn);
					
					Util.GetAcidEffect(gpal,blEnemyTurn,ref intRet,MaxTime);

					//シールドを張っている場合ダメージ支援
					Util.GetShieldDamage(gpal,blEnemyTurn,ref intRet);
					Util.GetStarProtectDamage(gpal,blEnemyTurn,ref intRet);

					// This uses the same clamp as the enemy branch. No element barrier is applied
					// to hero attacks.
					if (intRet<0) intRet=1;
				}
				else if (intRet>=0)intRet*=-1;
				else intRet = 0;


				// The multiplier starts at 1.0 and adds 0.5 for a critical. Inside the critical
				// hit zone it adds 0.25 for Red and 0.5 for any other non-None element. A red
				// critical in the zone on 40 damage gives 1.75, which is 70.
				double dblEff = 1.0;

				if (at==AttackMode.Critical)dblEff+=0.5;
				
				//属性ボーナスを与える
				if (gpal.IsCriticalHitZone)
				{
					if (gpal.AttackSkill.Category!=ELEMENT.None)
					{
						//赤は25%、黄色は50%のダメージアップ
						if (gpal.AttackSkill.Category==ELEMENT.Red)
							dblEff+=0.25;
						else
							dblEff+=0.5;
					}
				}

				// The cast truncates, and it also scales the non-positive results of the
				// negative-Power branch: -10 with a critical becomes -15.
				intRet = (int)(intRet*dblEff);
			}

			return intRet;
		}

		/// <summary>
		/// 攻撃技によるダメージの計算
		/// </summary>
		private static int GetBaseDamageHero(GamePalam gpal,int MagVal)
		{
			int intRet = 0;

			//単一属性
			switch(gpal.AttackSkill.Category)
			{
				// For example, Mag 40 at MagVal 100 gives 20, plus Tec 30 and Power 10, minus
				// enemy Tec 20/2 and Int 8/4. That is 20+30+10-10-2, which equals 48. The integer
				// divisions truncate.
				case ELEMENT.None://無系無属性
					//技の威力(%表示)/100 * 魔法攻撃力 + 攻撃力 - 敵防御力 - 敵知性力
					intRet = (int)(gpal.HeroParam.Mag*0.5*(MagVal/100.0))+gpal.HeroParam.Tec+
								  Math.Abs(gpal.AttackSkill.Power)-gpal.EnemyParam.Tec/2-gpal.EnemyParam.Int/4;
					break;
				case ELEMENT.Red://火炎魔法
					intRet = (int)(gpal.HeroParam.Mag*0.5*(MagVal/100.0))+gpal.HeroParam.Int+
								   Math.Abs(gpal.AttackSkill.Power)-gpal.EnemyParam.Int/2;
					break;
				case ELEMENT.Yellow://雷魔法
					intRet = (int)(gpal.HeroParam.Mag*0.5*(MagVal/100.0))+gpal.HeroParam.Ide*2+
								   Math.Abs(gpal.AttackSkill.Power)-gpal.EnemyParam.Ide/2-gpal.EnemyParam.Int/2;
					break;
				// Any other category has no formula and yields 0.
				default:
					intRet = 0;
					break;
			}

			return intRet;
		}

		/// <summary>
		/// 攻撃技によるダメージの計算
		/// </summary>
		private static int GetBaseDamageEnemy(GamePalam gpal, int MagVal)
		{
			int intRet = 0;

			switch(gpal.AttackSkill.Category)
			{
				// The enemy adds only half its Tec, where the hero adds all of it.
				case ELEMENT.None://無系無属性
					//技の威力(%表示)/100 * 魔法攻撃力 + 攻撃力 - 敵防御力 - 敵知性力
					intRet = (int)(gpal.EnemyParam.Mag*0.5*(MagVal/100.0))+(int)(gpal.EnemyParam.Tec*0.5)+
						Math.Abs(gpal.AttackSkill.Power)-gpal.HeroParam.Tec/2-gpal.HeroParam.Int/4;
					break;
				case ELEMENT.Red://火炎魔法
					intRet = (int)(gpal.EnemyParam.Mag*0.5*(MagVal/100.0))+gpal.EnemyParam.Int+
						Math.Abs(gpal.AttackSkill.Power)-gpal.HeroParam.Int/2;
					break;
				case ELEMENT.Yellow://雷魔法
					intRet = (int)(gpal.EnemyParam.Mag*0.5*(MagVal/100.0))+gpal.EnemyParam.Ide*2+
						Math.Abs(gpal.AttackSkill.Power)-gpal.HeroParam.Ide/2-gpal.HeroParam.Int/2;
					break;
				default:
					intRet = 0;
					break;
			}

			return intRet;
		}

		/// <summary>
		/// ダメージをアップさせる攻撃技の部分計算
		/// </summary>
		private static int GetChargeDamage(GamePalam gpal, bool isEnemyTurn)
		{
			//ためた攻撃力が増大する
			int intSetCharge;
			// Stored charge pays out with a one-third bonus (30 becomes 40) and is then reset to
			// 0, so it is used on one hit only.
			int intDamage=0;
			
			//敵ターンの場合
			if (isEnemyTurn==true)
			{
				intSetCharge = gpal.EnemyParam.GetState(BattleState.Charge);
				//ためている値があれば
				if (intSetCharge>0)
				{
					//ためた攻撃力からボーナスを加算
					intDamage	= intSetCharge+intSetCharge/3;
					gpal.EnemyParam.SetState(BattleState.Charge,0);
				}
			}
			else
			{
				intSetCharge = gpal.HeroParam.GetState(BattleState.Charge);
				//ためている値があれば
				if (intSetCharge>0)
				{
					//ためた攻撃力からボーナスを加算
					intDamage	= intSetCharge+intSetCharge/3;
					gpal.HeroParam.SetState(BattleState.Charge,0);
				}
			}

			return intDamage;
		}

		/// <summary>
		/// シールドによるダメージの減算
		/// </summary>
		private static void GetShieldDamage(GamePalam gpal,bool isEnemyTurn,ref int dmg)
		{
			// The defender's shield absorbs up to its value, and the remainder is written back.
			// Shield 30 against 50 leaves 20 damage and no shield. Shield 30 against 10 leaves 0
			// damage and 20 shield.
			int intShield=0;

			//敵ターン
			if (isEnemyTurn==true)
			{
				//自分にかかっている場合
				intShield = gpal.HeroParam.GetState(BattleState.Sheild);
				if (intShield>0)
				{
					int intTemp = dmg;

					//ダメージが削がれる
					dmg -= intShield;
					if (dmg <= 0)dmg = 0;

					//減ったダメージ分の値を求続めて
					intShield -= intTemp;

					if (intShield <= 0)intShield=0;

					gpal.HeroParam.SetState(BattleState.Sheild,intShield);
				}

			}
			else
			{
				intShield = gpal.EnemyParam.GetState(BattleState.Sheild);

				if (intShield>0)
				{
					int intTemp = dmg;

					//ダメージが削がれる
					dmg -= intShield;
					if (dmg <= 0)dmg = 0;

					//減ったダメージ分の値を求続めて
					intShield -= intTemp;

					if (intShield <= 0)intShield=0;

					gpal.EnemyParam.SetState(BattleState.Sheild,intShield);
				}
			}
		}

		/// <summary>
		/// Redバリアによるダメージの減算
		/// </summary>
		private static void GetRedProtectDamage(GamePalam gpal,bool isEnemyTurn,ref int dmg)
		{
			// Any positive Protect_Red value cuts damage by 25%, truncated, so 50 becomes 37. The
			// state itself isn't reduced.
			int intShield=0;

			//敵ターン
			if (isEnemyTurn==true)
			{
				//自分にかかっている場合
				intShield = gpal.HeroParam.GetState(BattleState.Protect_Red);
				if (intShield>0)
				{
					//ダメージを25%減らす
					dmg = (int)(dmg*0.75);
				}
			}
			else
			{
				intShield = gpal.EnemyParam.GetState(BattleState.Protect_Red);

				if (intShield>0)
				{
					//ダメージを25%減らす
					dmg = (int)(dmg*0.75);
				}
			}
		}

		/// <summary>
		/// Yellowバリアによるダメージの減算
		/// </summary>
		private static void GetYellowProtectDamage(GamePalam gpal,bool isEnemyTurn,ref int dmg)
		{
			// This works like the red barrier: any positive Protect_Yellow value cuts damage to
			// 75%, and the state isn't consumed.
			int intShield=0;

			//敵ターン
			if (isEnemyTurn==true)
			{
				//自分にかかっている場合
				intShield = gpal.HeroParam.GetState(BattleState.Protect_Yellow);
				if (intShield>0)
				{
					//ダメージを25%減らす
					dmg = (int)(dmg*0.75);
				}
			}
			else
			{
				intShield = gpal.EnemyParam.GetState(BattleState.Protect_Yellow);

				if (intShield>0)
				{
					//ダメージを25%減らす
					dmg = (int)(dmg*0.75);
				}
			}
		}

		/// <summary>
		/// 星結界でのダメージ減算
		/// </summary>
		private static void GetStarProtectDamage(GamePalam gpal,bool isEnemyTurn,ref int dmg)
		{
			// This only has an effect on the enemy's turn with the hero's ProtectKind 3. It
			// subtracts a fixed 20 per hit, never going below 0.
			int intShield = 0;
			//敵ターン
			if (isEnemyTurn==true)
			{
				//結界を張っていない場合
				if (gpal.HeroParam.ProtectKind!=3) return;

				intShield = 20;

				if (intShield>0)
				{
					int intTemp = dmg;

					dmg -= intShield;
					if (dmg<=0)dmg = 0;

					intShield -= intTemp;
					if (intShield <= 0)intShield=0;
				}
			}
		}

		/// <summary>
		/// 酸攻撃の効果で攻撃の2倍攻撃を受ける
		/// </summary>
		private static void GetAcidEffect(GamePalam gpal, bool isEnemyTurn,ref int dmg,int intMaxGage)
		{
			//敵ターン
			if (isEnemyTurn==true)
			{
				//自分が酸にかかっていない場合
				if (gpal.HeroParam.GetState(BattleState.Acid)<=0) return;

				//当たっていたら
				if (UtilityCode.AcidCheck(UtilityCode.GetTimePosition(intMaxGage,gpal.LastTime),gpal))
				{
					// The defender must have a positive Acid state, and UtilityCode.AcidCheck must
					// accept the time position computed from the max gauge and LastTime.
					dmg = dmg*2;
				}

			}
			else
			{
				//自分が酸にかかっていない場合
				if (gpal.EnemyParam.GetState(BattleState.Acid)<=0) return;

				//当たっていたら
				if (UtilityCode.AcidCheck(UtilityCode.GetTimePosition(intMaxGage,gpal.LastTime),gpal))
				{
					dmg = dmg*2;
				}
			}
		}

		/// <summary>
		/// 全体攻撃での部分のダメージを計算
		/// </summary>
		private static int GetBonusAttack(GamePalam gpal, bool isEnemyTurn)
		{
			//敵ターンの場合
			int rushTime=0;
			// The bonus is Mag/3×rush+2, with the division done first. Mag 30 with rush 2 gives
			// 10×2+2, which is 22.
			int bonus=0;

			if (isEnemyTurn==true)
			{
				//連続全体攻撃が可能
				rushTime = gpal.EnemyParam.GetState(BattleState.Rush);
				if (rushTime>0)
				{
					bonus = gpal.EnemyParam.Mag/3*rushTime+2;
				}
			}
			else
			{
				rushTime = gpal.HeroParam.GetState(BattleState.Rush);
				if (rushTime>0)
				{
					bonus = gpal.HeroParam.Mag/3*rushTime+2;
				}

			}
			return bonus;
		}

		/// <summary>
		/// 酸攻撃をする場合はセットする
		/// </summary>
		public static int SetAcid()
		{
			// Next(5) yields 0 through 4.
			Random rnd = new Random();
			return rnd.Next(5);
		}

		/// <summary>
		/// 酸のパターンを取得
		/// </summary>
		public static bool[] GetAcidPattern(int AcidPtn)
		{
			// The default is 25 false entries. Each case supplies 25 entries written five per row,
			// and case 5 sets only indexes 7 and 17. Any other value returns all false.
			bool[] blUnloadAcid = new bool[25];
			
			switch(AcidPtn)
			{
				case 0:
					blUnloadAcid = new bool[]{
													false,true ,false ,false ,false,
													false,true ,false ,false ,false,
													false,true ,false ,false ,false,
													false,true ,false ,false ,false,
													false,true ,false ,false ,false
												};
						break;
				case 1:
					blUnloadAcid = new bool[]{
													false,true ,false ,false,false ,
													false,false,false ,false,false ,
													false,true ,false ,false,false ,
													false,false,false ,false,false ,
													false,true ,false ,false,false
												};
					break;
				case 2:
					blUnloadAcid = new bool[]{
													false,true ,false ,false ,false ,
													false,false,false ,true ,false ,
													false,true ,false ,false,false,
													false,false,false ,true ,false,
													false,true ,false ,false,false,
												};
					break;
				case 3:
					blUnloadAcid = new bool[]{
													false,false,false,true ,false,
													false,false,false ,false ,false,
													false,false,false ,true ,false ,
													false ,false ,false ,false ,false,
													false ,false ,false ,true ,false 
												};
					break;
				case 4:
					blUnloadAcid = new bool[]{
													false,false ,false ,false ,false ,
													false,false,false ,false ,false ,
													false ,false ,false ,false ,false,
													false ,false ,false ,false ,true ,
													true ,true ,true ,false ,false,
												};
					break;
				case 5:
					blUnloadAcid[7] = true;
					blUnloadAcid[17]= true;
					break;
			}
			return blUnloadAcid;
		}

		/// <summary>
		/// 状態異常によるダメージを返す
		/// </summary>
		public static int GetStateDamage(BattleState bsEffect,bool blTarget,GamePalam gpal)
		{
			// A true blTarget uses the hero's MaxHp, otherwise the enemy's. Poison takes 5% and
			// burn 10%, truncated: MaxHp 250 gives 12 and 25. Any other state gives 0.
			int intRet = 0;

			//毒
			if (bsEffect==BattleState.Poison)
			{
				if (blTarget)intRet = (int)(gpal.HeroParam.MaxHp*0.05);
				else		 intRet = (int)(gpal.EnemyParam.MaxHp*0.05);
			}
			//火傷
			else if (bsEffect==BattleState.Burn)
			{
				if (blTarget)intRet = (int)(gpal.HeroParam.MaxHp*0.1);
				else		 intRet = (int)(gpal.EnemyParam.MaxHp*0.1);
			}

			return intRet;
		}
	}
}

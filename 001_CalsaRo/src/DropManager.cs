using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using CalsaRo;

/// <summary>
/// Drops what a monster row gives when it is beaten or hit (as its DropType says): DropGold gold,
/// DropPoint points, and a key and a potion on their chances per thousand (DropKeyProb,
/// DropPotionProb). Each kind can drop critically (the stage's DropCritProb_*, per thousand), which
/// multiplies it by CriticalDropRatio. The drop-rate effects add a flat amount and a ratio for a
/// time, for one source (monsters, chests, angels, demons) or for all of them.
/// The gold, key and potion fly to the HUD through the ItemMove children.
/// </summary>
public class DropManager : MonoBehaviour
{
	public static DropManager shared = null;

	/// <summary>
	/// What the drop-rate effects running now add: a flat amount and a ratio of the row's amount.
	/// </summary>
	class Rate
	{
		public float value;
		public float ratio;
	}

	// Sources, the index in the gold, point, key and potion rates; ALL counts for every source.
	const int MONSTER = 0, CHEST = 1, ANGEL = 2, DEMON = 3, ALL = 4;
	// Kinds, the index in the critical drop rates.
	const int CRI_POINT = 0, CRI_GOLD = 1, CRI_POTION = 2, CRI_KEY = 3, CRI_ALL = 4;

	private Rate[] gold = NewRates();
	private Rate[] point = NewRates();
	private Rate[] key = NewRates();
	private Rate[] potion = NewRates();
	private Rate[] critical = NewRates();

	private List<ItemMove> items = new List<ItemMove>();

	static Rate[] NewRates()
	{
		Rate[] rates = new Rate[5];
		for (int i = 0; i < rates.Length; i++)
		{
			rates[i] = new Rate();
		}
		return rates;
	}

	void Awake()
	{
		shared = this;
		items.AddRange(GetComponentsInChildren<ItemMove>(true));
	}

	/// <summary>
	/// bonus: the extra drop of a touch bonus (TouchBonusRatio times the row's amounts); air: a kill
	/// in the air (AirBonusRatio times); goldOnly: only the row's gold, as a coin gives its own.
	/// </summary>
	public void ItemDrop(IGMonster info, Vector3 pos, bool bonus = false, bool air = false, bool goldOnly = false)
	{
		Player player = Player.shared;
		IGContainer<IGGlobalWeight> globalWeight = DataManager.Inst.IGGlobalWeight;
		IGStage stage = DataManager.Inst.IGStage.Get(Infomation.shared.stageID);
		int source = Source(info.Type);

		float multiple = 1f;
		if (bonus)
		{
			multiple *= globalWeight.Get((int)GlobalWeightKey.TouchBonusRatio).Value / 1000f;
		}
		if (air)
		{
			multiple *= globalWeight.Get((int)GlobalWeightKey.AirBonusRatio).Value / 1000f;
		}

		int goldNum = Amount(info.DropGold * multiple, gold, source, stage.DropCritProb_Gold, CRI_GOLD, pos);
		if (0 < goldNum)
		{
			player.AddGold(goldNum);
			Fly("Gold", pos, UIManager.shared.GetGoldPos());
		}
		if (goldOnly)
		{
			return;
		}

		int pointNum = Amount(info.DropPoint * multiple, point, source, stage.DropCritProb_Point, CRI_POINT, pos);
		if (0 < pointNum)
		{
			player.AddPoint(pointNum);
		}

		if (Chance(info.DropKeyProb, key, source))
		{
			player.AddKey(Critical(stage.DropCritProb_Key, CRI_KEY, pos) ? 2 : 1);
			Fly("Key", pos, UIManager.shared.GetKeyPos());
		}

		if (Chance(info.DropPotionProb, potion, source))
		{
			int num = Critical(stage.DropCritProb_Potion, CRI_POTION, pos) ? 2 : 1;
			// An HP or an MP potion, one or the other as likely.
			if (Random.Range(0, 2) == 0)
			{
				UIManager.shared.HpPotionRefresh(num);
				Fly("Potion_HP", pos, UIManager.shared.GethpPotionPos());
			}
			else
			{
				UIManager.shared.MpPotionRefresh(num);
				Fly("Potion_MP", pos, UIManager.shared.GetmpPotionPos());
			}
		}
	}

	int Source(int monsterType)
	{
		if (monsterType == IGTypeMONSTERTYPE.CHEST.Key || monsterType == IGTypeMONSTERTYPE.BIGCHEST.Key || monsterType == IGTypeMONSTERTYPE.TRAPCHEST.Key) return CHEST;
		if (monsterType == IGTypeMONSTERTYPE.ANGEL.Key) return ANGEL;
		if (monsterType == IGTypeMONSTERTYPE.DEMON.Key) return DEMON;
		return MONSTER;
	}

	/// <summary>
	/// The row's amount with the rates of its source and of all sources, critically multiplied on
	/// a roll. For example 10 gold with a +50% monster gold effect and +2 on all gold gives 17.
	/// </summary>
	int Amount(float amount, Rate[] rates, int source, int criProb, int criKind, Vector3 pos)
	{
		if (amount <= 0f)
		{
			return 0;
		}
		float result = amount + amount * (rates[source].ratio + rates[ALL].ratio) + rates[source].value + rates[ALL].value;
		if (Critical(criProb, criKind, pos))
		{
			result *= DataManager.Inst.IGGlobalWeight.Get((int)GlobalWeightKey.CriticalDropRatio).Value / 1000f;
		}
		return (int)result;
	}

	/// <summary>
	/// A chance per thousand raised by the rates; a row without the chance never drops the kind.
	/// </summary>
	bool Chance(int prob, Rate[] rates, int source)
	{
		if (prob <= 0)
		{
			return false;
		}
		float chance = prob + prob * (rates[source].ratio + rates[ALL].ratio) + rates[source].value + rates[ALL].value;
		return Random.Range(0, 1000) < chance;
	}

	bool Critical(int prob, int kind, Vector3 pos)
	{
		float chance = prob + prob * (critical[kind].ratio + critical[CRI_ALL].ratio) + critical[kind].value + critical[CRI_ALL].value;
		if (Random.Range(0, 1000) < chance)
		{
			FXManager.shared.EffectPlay(FXType.LuckyDrop, pos);
			return true;
		}
		return false;
	}

	void Fly(string spriteName, Vector3 pos, Vector3 toPos)
	{
		for (int i = 0; i < items.Count; i++)
		{
			if (!items[i].gameObject.activeSelf)
			{
				items[i].SetItem(spriteName, pos, toPos, null);
				return;
			}
		}
	}

	// The drop-rate effects: arr is {value, ratio, seconds}.

	public void MonstergoldControl(float[] arr) { Control(gold[MONSTER], arr); }
	public void ChestgoldControl(float[] arr) { Control(gold[CHEST], arr); }
	public void AngelgoldControl(float[] arr) { Control(gold[ANGEL], arr); }
	public void DemongoldControl(float[] arr) { Control(gold[DEMON], arr); }
	public void GoldControl(float[] arr) { Control(gold[ALL], arr); }
	public void MonsterPointControl(float[] arr) { Control(point[MONSTER], arr); }
	public void ChestPointControl(float[] arr) { Control(point[CHEST], arr); }
	public void AngelPointControl(float[] arr) { Control(point[ANGEL], arr); }
	public void DemonPointControl(float[] arr) { Control(point[DEMON], arr); }
	public void PointControl(float[] arr) { Control(point[ALL], arr); }
	public void MonsterKeyDropControl(float[] arr) { Control(key[MONSTER], arr); }
	public void ChestKeyDropControl(float[] arr) { Control(key[CHEST], arr); }
	public void AngelKeyDropControl(float[] arr) { Control(key[ANGEL], arr); }
	public void DemonKeyDropControl(float[] arr) { Control(key[DEMON], arr); }
	public void TotalKeyDropControl(float[] arr) { Control(key[ALL], arr); }
	public void MonsterPotionDropControl(float[] arr) { Control(potion[MONSTER], arr); }
	public void ChestPotionDropControl(float[] arr) { Control(potion[CHEST], arr); }
	public void AngelPotionDropControl(float[] arr) { Control(potion[ANGEL], arr); }
	public void DemonPotionDropControl(float[] arr) { Control(potion[DEMON], arr); }
	public void PotionControl(float[] arr) { Control(potion[ALL], arr); }
	public void PointcridropControl(float[] arr) { Control(critical[CRI_POINT], arr); }
	public void GoldcridropControl(float[] arr) { Control(critical[CRI_GOLD], arr); }
	public void PotioncridropControl(float[] arr) { Control(critical[CRI_POTION], arr); }
	public void KeycridropControl(float[] arr) { Control(critical[CRI_KEY], arr); }
	public void CriticaldropControl(float[] arr) { Control(critical[CRI_ALL], arr); }

	void Control(Rate rate, float[] arr)
	{
		rate.value += arr[0];
		rate.ratio += arr[1];
		StartCoroutine(ControlTimer(rate, arr));
	}

	/// <summary>
	/// Paused time does not count; a stage that ends first keeps the rate, as the monsters' timers do.
	/// </summary>
	IEnumerator ControlTimer(Rate rate, float[] arr)
	{
		float _Timer = 0f;
		float _CheckValue = arr[2];
		while (true)
		{
			GameState _State = Game.shared.GetGameState();
			if (_State == GameState.Pause)
			{
				yield return null;
				continue;
			}
			if (_State == GameState.EndMotion || _State == GameState.End)
			{
				break;
			}

			_Timer += Time.deltaTime;
			if (_Timer < _CheckValue)
			{
				yield return null;
				continue;
			}

			rate.value -= arr[0];
			rate.ratio -= arr[1];
			break;
		}
	}

	void OnDestroy()
	{
		shared = null;
		items.Clear();
	}
}

/*
 * In Start, and then every time_wait seconds, picks a random gold value and recomputes a set of
 * public int fields as fixed linear functions of it. It also copies Stuff.price and Stuff.gold
 * into other fields and writes gun and dollars into Stuff.mg_bin_array slots 11 and 3.
 */
using UnityEngine;
using System;

[System.Serializable]
public class bank_gold : MonoBehaviour {
	public int player_money = 500;
	public int gold;
	public int earnings = 1000;
	public int money = 200;
	public int cash = 88887777;
	public int gems = 1;
	public int dollars = 88887777;
	public int cost = 30000;
	public int price = 5000;
	public int xp = 2350;
	public int health = 97;
	public int gun = 43985;
	public int weapon_item_ID = 807423;
	public float time_wait = 1;
	public float time_wait_count;
	public int price_cost;
	public int cost2;
	public int cost3;
	public int gold_check;
	
	public bank_gold () {
	}
	
	public virtual void  Start (){
		time_wait_count = time_wait;
		EarnMoney();
	}
	
	// Update is called once per frame
	public virtual void  Update (){
		// The countdown is clamped at zero, so the next check calls EarnMoney and resets the
		// timer.
		if (time_wait_count <= 0)
		{
		EarnMoney();
		time_wait_count = time_wait;
		}
		else
		time_wait_count = Mathf.Max(0, time_wait_count - Time.deltaTime);
	}
	
	public virtual void  EarnMoney (){
		// The integer Range excludes the upper bound, so gold is 1 to 49; with gold 2, gun becomes
		// 2734 and dollars becomes 1040.
		gold = UnityEngine.Random.Range (1,50);
		player_money = gold * 1000 + 550;
		earnings = gold * 50 + 125;
		money = gold * 157;
		cash = gold * 45 + 515;
		gems = gold + 2;
		dollars = gold * 20 + 1000;
		cost = gold * 2000 + 25000;
		price = gold * 250;
		xp = gold * 25;
		health = gold * 33;
		gun = gold * 1367;
		weapon_item_ID = gold * 35651;
		price_cost = Stuff.price + 1;
		// The float product is truncated, so a Stuff.price of 1234 gives cost2 123.
		cost2 = (int)(Stuff.price * 0.1f);
		cost3 = Stuff.price;
		gold_check = Stuff.gold;
		
		Stuff.mg_bin_array[11] = gun;
		Stuff.mg_bin_array[3] = dollars;
	
	}
}

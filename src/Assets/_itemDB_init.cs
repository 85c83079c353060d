/*
 * Fills the static tables held by itemDB with each item's name, sprite, prices, unlock level and
 * stats, all keyed by a fixed item id. When the component wakes, Awake reads Stuff.new_pricing and
 * runs exactly one of the two static builders. Both builders write the same ids and fields, so
 * whichever runs last decides every value. Ids are grouped by category: guns 1–22, melee 27–33,
 * armor 36–46, helmets 49–59, shoes 62–72, and skills 75–82 and 85–91; the ids in between are
 * never written. The two builders differ only in some lvl_unlock values and in the goldprice, lux
 * and na of items 6 and 10.
 */
using UnityEngine;

[System.Serializable]
public class _itemDB_init : MonoBehaviour { 

	/// <summary>
	/// Unity calls Awake once when the component initialises, before Start, so the tables are
	/// filled from that moment. Stuff.new_pricing is read only here. If the flag changes later,
	/// nothing in this class rebuilds the tables. Running the other builder afterwards would
	/// overwrite the shared slots in place.
	/// </summary>
	public void Awake () {
// Only one branch runs on each call. Every field written by both builders is overwritten, but a
// slot written by one builder and not the other would keep its old value. In these two tables the
// written slots are identical, so switching builders replaces every value.
if(Stuff.new_pricing)		NewPricingDatabase();
		else InitDatabase();
	}
	
/// <summary>
/// Writes each item's fields at its id across many parallel static collections in itemDB. A given
/// id means the same item in every collection except the four boost collections, which use id minus
/// 35. Every collection must already be allocated and accept the highest index written to it, or
/// the assignment throws: 91 for name, hgc, goldprice, lux and na; 72 for cashprice, bin, aws and
/// lvl_unlock; 33 for sprite, damage, firerate, range and weight; 37 for the boost collections.
/// </summary>
public static void InitDatabase () {
	
////////////////////////WEAPONS////////////////////////
itemDB.sprite[0]="blank";


// Item 1's name is a fixed string, while every other item's name goes through Language.Get. So
// item 1's name stays the same whatever language is active when this runs. sprite[0] is the only
// slot at id 0 that this method writes.
itemDB.name[1]="HAND GUN";
// Sprite names in the first gun block start with SG_, then LG_ after the LARGE marker and HG_
// after the HUMONGOUS marker. Within each block the letter after the prefix runs A, B, C… in id
// order. For example, id 1 is SG_A and id 7 is SG_G.
itemDB.sprite[1]="SG_A_handgun";
// Every item in both builders gets an hgc string, including skills, which lack most other fields.
// The value is stored as text, not as a number.
itemDB.hgc[1]="76845628";
// Across this table, bin always equals cashprice plus 34765. For example, 1000 + 34765 = 35765
// here, and item 7's 1000000 gives 1034765. Changing a cashprice without changing bin the same way
// breaks that pairing.
itemDB.cashprice[1]=1000;
itemDB.bin[1]=35765;
// Across this table, aws always equals three times cashprice plus 22638. For example, 3 × 1000 +
// 22638 = 25638. The same rule gives 23388 for the 250-cash melee item 27.
itemDB.aws[1]=25638;
itemDB.goldprice[1]=1;
// Across both builders, lux always equals 8316 plus seven times goldprice. Here that gives 8316 +
// 7 × 1 = 8323, and item 22's goldprice of 4000 gives 36316.
itemDB.lux[1]=8323;
// Across both builders, na always equals 7089 plus three times goldprice. Here that gives 7089 + 3
// × 1 = 7092. Items 6 and 10 in NewPricingDatabase change goldprice and recompute this value by
// the same rule.
itemDB.na[1]=7092;
// lvl_unlock is set for every gun, melee, armor, helmet and shoe item, but never for skills. Items
// 1, 2 and 8 share the lowest value, 1, in this table.
itemDB.lvl_unlock[1]=1;
// The gun stat group runs from clipsize to reloadspeed. It is written only for ids 1–22; melee
// items set just damage, firerate, range and weight.
itemDB.clipsize[1]=7;
itemDB.ammo_cost[1]=5;
itemDB.damage[1]=15;
// firerate values in this table range from 0.06 (item 20) to 2 (item 8). Whole numbers such as 1
// and 2 are written without a float suffix.
itemDB.firerate[1]=0.2f;
itemDB.range[1]=100;
// accuracy is written only for guns. Its values range from 0.01 (items 13 and 19) to 0.12 (item
// 16).
itemDB.accuracy[1]=0.015f;
itemDB.weight[1]=5;
itemDB.reloadspeed[1]=3;


// Each localized name is looked up once, when this method runs, and stored as a plain string. The
// key's number matches the id it is stored at, as in GUN_NAME_2 at id 2.
itemDB.name[2]=Language.Get("GUN_NAME_2");
itemDB.sprite[2]="SG_B_atk9";
itemDB.hgc[2]="3454370";
itemDB.cashprice[2]=1000;
itemDB.bin[2]=35765;
itemDB.aws[2]=25638;
itemDB.goldprice[2]=1;
itemDB.lux[2]=8323;
itemDB.na[2]=7092;
itemDB.lvl_unlock[2]=1;
itemDB.clipsize[2]=20;
itemDB.ammo_cost[2]=10;
itemDB.damage[2]=20;
itemDB.firerate[2]=0.22f;
itemDB.range[2]=30;
itemDB.accuracy[2]=0.08f;
itemDB.weight[2]=5;
itemDB.reloadspeed[2]=2;


// Item 3 costs 2500 cash and 10 gold. Its bin (37265) and aws (30138) follow the cashprice rules:
// 2500 + 34765 and 3 × 2500 + 22638.
itemDB.name[3]=Language.Get("GUN_NAME_3");
itemDB.sprite[3]="SG_C_shortshot";
itemDB.hgc[3]="435891";
itemDB.cashprice[3]=2500;
itemDB.bin[3]=37265;
itemDB.aws[3]=30138;
itemDB.goldprice[3]=10;
itemDB.lux[3]=8386;
itemDB.na[3]=7119;
itemDB.lvl_unlock[3]=4;//player level
itemDB.clipsize[3]=6;
itemDB.ammo_cost[3]=30;
// Item 3 has the highest damage among the first four guns, 75, against a clip of 6.
itemDB.damage[3]=75;
itemDB.firerate[3]=0.3f;
itemDB.range[3]=15;
itemDB.accuracy[3]=0.11f;
itemDB.weight[3]=6;
itemDB.reloadspeed[3]=6;



// Item 4's lux is 8316 + 7 × 20 = 8456, and its na is 7089 + 3 × 20 = 7149.
itemDB.name[4]=Language.Get("GUN_NAME_4");
itemDB.sprite[4]="SG_D_x30sabre";
itemDB.hgc[4]="15143";
itemDB.cashprice[4]=5000;
itemDB.bin[4]=39765;
itemDB.aws[4]=37638;
itemDB.goldprice[4]=20;
itemDB.lux[4]=8456;
itemDB.na[4]=7149;
itemDB.lvl_unlock[4]=5;//player level
itemDB.clipsize[4]=25;
itemDB.ammo_cost[4]=40;
itemDB.damage[4]=30;
itemDB.firerate[4]=0.11f;
itemDB.range[4]=40;
itemDB.accuracy[4]=0.075f;
itemDB.weight[4]=5;
itemDB.reloadspeed[4]=2;



// Item 5 unlocks at level 9 in both builders and has the same prices and stats in both.
itemDB.name[5]=Language.Get("GUN_NAME_5");
itemDB.sprite[5]="SG_E_mg809";
itemDB.hgc[5]="89442";
itemDB.cashprice[5]=20000;
itemDB.bin[5]=54765;
itemDB.aws[5]=82638;
itemDB.goldprice[5]=60;
itemDB.lux[5]=8736;
itemDB.na[5]=7269;
itemDB.lvl_unlock[5]=9;
itemDB.clipsize[5]=35;
itemDB.ammo_cost[5]=100;
itemDB.damage[5]=50;
itemDB.firerate[5]=0.12f;
itemDB.range[5]=50;
itemDB.accuracy[5]=0.065f;
itemDB.weight[5]=8;
itemDB.reloadspeed[5]=2.5f;



// Item 6 is one of the two guns whose gold-side values differ between builders. Here it has
// goldprice 300, lux 10416 and na 7989. NewPricingDatabase raises these to 500, 11816 and 8589.
itemDB.name[6]=Language.Get("GUN_NAME_6");
itemDB.sprite[6]="SG_F_omega";
itemDB.hgc[6]="89437563";
itemDB.cashprice[6]=100000;
itemDB.bin[6]=134765;
itemDB.aws[6]=322638;
itemDB.goldprice[6]=300;
itemDB.lux[6]=10416;
itemDB.na[6]=7989;
// Item 6 unlocks at level 14 here; NewPricingDatabase sets it to 100.
itemDB.lvl_unlock[6]=14;
itemDB.clipsize[6]=60;
itemDB.ammo_cost[6]=300;
itemDB.damage[6]=100;
itemDB.firerate[6]=0.09f;
itemDB.range[6]=70;
itemDB.accuracy[6]=0.05f;
itemDB.weight[6]=7;
itemDB.reloadspeed[6]=2;



// Item 7 shares cashprice 1000000, bin 1034765 and aws 3022638 with items 15, 20, 22, 33, 46, 59
// and 72. Those are the highest cash-side values in the table.
itemDB.name[7]=Language.Get("GUN_NAME_7");
itemDB.sprite[7]="SG_G_subrailgun";
itemDB.hgc[7]="13863734"; 
itemDB.cashprice[7]=1000000;
itemDB.bin[7]=1034765;
itemDB.aws[7]=3022638;
itemDB.goldprice[7]=2000;
itemDB.lux[7]=22316;
itemDB.na[7]=13089;
// 100 is the highest lvl_unlock written by either builder. In this table it is used for items 7,
// 15, 20, 22, 33, 46, 59 and 72.
itemDB.lvl_unlock[7]=100;
itemDB.clipsize[7]=200;
itemDB.ammo_cost[7]=2000;
itemDB.damage[7]=250;
itemDB.firerate[7]=0.07f;
itemDB.range[7]=100;
itemDB.accuracy[7]=0.03f;
itemDB.weight[7]=4;
itemDB.reloadspeed[7]=1.5f;








//LARGE

itemDB.name[8]=Language.Get("GUN_NAME_8");
// LARGE-block guns are ids 8–15, and their sprites run LG_A to LG_H.
itemDB.sprite[8]="LG_A_rifle";
itemDB.hgc[8]="9784338";
itemDB.cashprice[8]=1500;
itemDB.bin[8]=36265;
itemDB.aws[8]=27138;
// Item 8 is one of only three items with goldprice 1, alongside items 1 and 2, so its lux and na
// match theirs.
itemDB.goldprice[8]=1;
itemDB.lux[8]=8323;
itemDB.na[8]=7092;
itemDB.lvl_unlock[8]=1;
itemDB.clipsize[8]=7;
itemDB.ammo_cost[8]=20;
itemDB.damage[8]=75;
// This firerate of 2 is the largest in the table, far above the sub-1 values most guns use.
itemDB.firerate[8]=2; 
itemDB.range[8]=125;
itemDB.accuracy[8]=0.03f;
itemDB.weight[8]=8;
itemDB.reloadspeed[8]=4;


itemDB.name[9]=Language.Get("GUN_NAME_9");
// Item 9 has the longest reloadspeed of any gun in this table, 8.
itemDB.sprite[9]="LG_B_shotgun";
itemDB.hgc[9]="784376236"; 
itemDB.cashprice[9]=8000;
itemDB.bin[9]=42765;
itemDB.aws[9]=46638;
itemDB.goldprice[9]=25;
itemDB.lux[9]=8491;
itemDB.na[9]=7164;
itemDB.lvl_unlock[9]=6;
itemDB.clipsize[9]=12;
itemDB.ammo_cost[9]=50;
itemDB.damage[9]=100;
itemDB.firerate[9]=0.3f;
itemDB.range[9]=30;
itemDB.accuracy[9]=0.1f;
itemDB.weight[9]=10;
itemDB.reloadspeed[9]=8;


// Item 10 is the other gun whose gold-side values differ between builders. Here it has goldprice
// 40, lux 8596 and na 7209. NewPricingDatabase changes these to 50, 8666 and 7239.
itemDB.name[10]=Language.Get("GUN_NAME_10");
itemDB.sprite[10]="LG_C_sniper";
itemDB.hgc[10]="2305986";
itemDB.cashprice[10]=10000;
itemDB.bin[10]=44765;
itemDB.aws[10]=52638;
itemDB.goldprice[10]=40;
itemDB.lux[10]=8596;
itemDB.na[10]=7209;
// Item 10 unlocks at level 7 here; NewPricingDatabase sets it to 100.
itemDB.lvl_unlock[10]=7;
itemDB.clipsize[10]=12;
itemDB.ammo_cost[10]=75;
itemDB.damage[10]=150;
itemDB.firerate[10]=0.8f;
itemDB.range[10]=150;
itemDB.accuracy[10]=0.015f;
itemDB.weight[10]=9;
itemDB.reloadspeed[10]=4;

itemDB.name[11]=Language.Get("GUN_NAME_11");
itemDB.sprite[11]="LG_D_burst";
itemDB.hgc[11]="973263";
itemDB.cashprice[11]=35000;
itemDB.bin[11]=69765;
itemDB.aws[11]=127638;
itemDB.goldprice[11]=100;
itemDB.lux[11]=9016;
itemDB.na[11]=7389;
// Item 11's lvl_unlock of 10 is the same in both builders.
itemDB.lvl_unlock[11]=10;
itemDB.clipsize[11]=30;
itemDB.ammo_cost[11]=125;
itemDB.damage[11]=100;
itemDB.firerate[11]=0.25f;
itemDB.range[11]=25;
itemDB.accuracy[11]=0.07f;
itemDB.weight[11]=12;
itemDB.reloadspeed[11]=4;



itemDB.name[12]=Language.Get("GUN_NAME_12");
itemDB.sprite[12]="LG_E_mk57";
itemDB.hgc[12]="883156";
itemDB.cashprice[12]=50000;
itemDB.bin[12]=84765;
itemDB.aws[12]=172638;
itemDB.goldprice[12]=150;
itemDB.lux[12]=9366;
itemDB.na[12]=7539;
// Item 12 unlocks at level 11 here and at 12 in NewPricingDatabase.
itemDB.lvl_unlock[12]=11;
itemDB.clipsize[12]=40;
itemDB.ammo_cost[12]=150;
itemDB.damage[12]=80;
itemDB.firerate[12]=0.14f;
itemDB.range[12]=80;
itemDB.accuracy[12]=0.05f;
itemDB.weight[12]=10;
itemDB.reloadspeed[12]=4;



itemDB.name[13]=Language.Get("GUN_NAME_13");
itemDB.sprite[13]="LG_F_sniper50";
itemDB.hgc[13]="684367754";
itemDB.cashprice[13]=250000;
itemDB.bin[13]=284765;
itemDB.aws[13]=772638;
itemDB.goldprice[13]=800;
itemDB.lux[13]=13916;
itemDB.na[13]=9489;
// Item 13 unlocks at level 20 here and at 22 in NewPricingDatabase.
itemDB.lvl_unlock[13]=20;
itemDB.clipsize[13]=20;
itemDB.ammo_cost[13]=850;
// Items 13 and 19 share the highest gun range, 200, and the lowest accuracy value, 0.01.
itemDB.damage[13]=400;
itemDB.firerate[13]=1;
itemDB.range[13]=200;
itemDB.accuracy[13]=0.01f;
itemDB.weight[13]=15;
itemDB.reloadspeed[13]=4.5f;



itemDB.name[14]=Language.Get("GUN_NAME_14");
itemDB.sprite[14]="LG_G_energy";
itemDB.hgc[14]="54672";
itemDB.cashprice[14]=300000;
itemDB.bin[14]=334765;
itemDB.aws[14]=922638;
itemDB.goldprice[14]=1000;
itemDB.lux[14]=15316;
itemDB.na[14]=10089;
// Item 14 unlocks at level 22 here; NewPricingDatabase sets it to 100.
itemDB.lvl_unlock[14]=22;
itemDB.clipsize[14]=75;
itemDB.ammo_cost[14]=1500;
itemDB.damage[14]=225;
itemDB.firerate[14]=0.12f;
itemDB.range[14]=100;
itemDB.accuracy[14]=0.03f;
itemDB.weight[14]=8;
itemDB.reloadspeed[14]=4;


itemDB.name[15]=Language.Get("GUN_NAME_15");
// Item 15 is the last LARGE gun. Its cash-side values repeat item 7's, while its goldprice of 2500
// gives lux 25816 and na 14589.
itemDB.sprite[15]="LG_H_phoenix";
itemDB.hgc[15]="53135436";
itemDB.cashprice[15]=1000000;
itemDB.bin[15]=1034765;
itemDB.aws[15]=3022638;
itemDB.goldprice[15]=2500;
itemDB.lux[15]=25816;
itemDB.na[15]=14589;
itemDB.lvl_unlock[15]=100;
itemDB.clipsize[15]=200;
itemDB.ammo_cost[15]=3000;
itemDB.damage[15]=350;
itemDB.firerate[15]=0.1f;
itemDB.range[15]=150;
itemDB.accuracy[15]=0.02f;
itemDB.weight[15]=7;
itemDB.reloadspeed[15]=3;


//HUMONGOUS
itemDB.name[16]=Language.Get("GUN_NAME_16");
// HUMONGOUS-block guns are ids 16–22, and their sprites run HG_A to HG_G.
itemDB.sprite[16]="HG_A_autoshotgun";
itemDB.hgc[16]="789964"; 
itemDB.cashprice[16]=75000;
itemDB.bin[16]=109765;
itemDB.aws[16]=247638;
itemDB.goldprice[16]=225;
itemDB.lux[16]=9891;
itemDB.na[16]=7764;
// Item 16 unlocks at level 12 here and at 14 in NewPricingDatabase.
itemDB.lvl_unlock[16]=12;
itemDB.clipsize[16]=30;
itemDB.ammo_cost[16]=200;
itemDB.damage[16]=150;
itemDB.firerate[16]=0.2f;
itemDB.range[16]=25;
itemDB.accuracy[16]=0.12f;
itemDB.weight[16]=20;
itemDB.reloadspeed[16]=5;




itemDB.name[17]=Language.Get("GUN_NAME_17");
itemDB.sprite[17]="HG_B_m10";
itemDB.hgc[17]="4768906"; 
itemDB.cashprice[17]=200000;
itemDB.bin[17]=234765;
itemDB.aws[17]=622638;
itemDB.goldprice[17]=600;
itemDB.lux[17]=12516;
itemDB.na[17]=8889;
// Item 17 unlocks at level 18 here and at 19 in NewPricingDatabase.
itemDB.lvl_unlock[17]=18;
itemDB.clipsize[17]=75;
itemDB.ammo_cost[17]=500;
itemDB.damage[17]=175;
itemDB.firerate[17]=0.16f;
itemDB.range[17]=100;
itemDB.accuracy[17]=0.06f;
itemDB.weight[17]=25;
itemDB.reloadspeed[17]=6;


// Item 18 keeps the same unlock level, 26, in both builders.
itemDB.name[18]=Language.Get("GUN_NAME_18");
itemDB.sprite[18]="HG_C_chain";
itemDB.hgc[18]="314297655"; 
itemDB.cashprice[18]=550000;
itemDB.bin[18]=584765;
itemDB.aws[18]=1672638;
itemDB.goldprice[18]=1900;
itemDB.lux[18]=21616;
itemDB.na[18]=12789;
itemDB.lvl_unlock[18]=26;
itemDB.clipsize[18]=150;
itemDB.ammo_cost[18]=2500;
itemDB.damage[18]=275;
itemDB.firerate[18]=0.07f;
itemDB.range[18]=125;
itemDB.accuracy[18]=0.05f;	
itemDB.weight[18]=40;
itemDB.reloadspeed[18]=7;


itemDB.name[19]=Language.Get("GUN_NAME_19");
itemDB.sprite[19]="HG_D_railsniper";
itemDB.hgc[19]="272308974"; 
itemDB.cashprice[19]=700000;
itemDB.bin[19]=734765;
itemDB.aws[19]=2122638;
itemDB.goldprice[19]=2500;
itemDB.lux[19]=25816;
itemDB.na[19]=14589;
// Item 19 unlocks at level 28 here; NewPricingDatabase sets it to 100.
itemDB.lvl_unlock[19]=28;
itemDB.clipsize[19]=100;
itemDB.ammo_cost[19]=4000;
itemDB.damage[19]=400;
itemDB.firerate[19]=0.14f;
itemDB.range[19]=200;
itemDB.accuracy[19]=0.01f;
itemDB.weight[19]=15;
itemDB.reloadspeed[19]=5;





itemDB.name[20]=Language.Get("GUN_NAME_20");
itemDB.sprite[20]="HG_E_chain";
itemDB.hgc[20]="14865743"; 
// Item 20 has the largest clipsize, 300, and the lowest firerate value, 0.06, of any gun here.
itemDB.cashprice[20]=1000000;
itemDB.bin[20]=1034765;
itemDB.aws[20]=3022638;
itemDB.goldprice[20]=3000;
itemDB.lux[20]=29316;
itemDB.na[20]=16089;
itemDB.lvl_unlock[20]=100;
itemDB.clipsize[20]=300;
itemDB.ammo_cost[20]=4500;
itemDB.damage[20]=450;
itemDB.firerate[20]=0.06f;
itemDB.range[20]=150;
itemDB.accuracy[20]=0.05f;
itemDB.weight[20]=50;
itemDB.reloadspeed[20]=5;




itemDB.name[21]=Language.Get("GUN_NAME_21");
itemDB.sprite[21]="HG_F_grenade";
itemDB.hgc[21]="42348690"; 
// Item 21's cashprice of 900000 is below item 20's, while its goldprice of 3500 is above it. So
// cash and gold prices do not rise together across these ids.
itemDB.cashprice[21]=900000;
itemDB.bin[21]=934765;
itemDB.aws[21]=2722638;
itemDB.goldprice[21]=3500;
itemDB.lux[21]=32816;
itemDB.na[21]=17589;
// Item 21 unlocks at level 30 here; NewPricingDatabase sets it to 100.
itemDB.lvl_unlock[21]=30;
itemDB.clipsize[21]=40;
itemDB.ammo_cost[21]=5000;
itemDB.damage[21]=475;
itemDB.firerate[21]=0.2f;
itemDB.range[21]=50;
itemDB.accuracy[21]=0.1f;
itemDB.weight[21]=50;
itemDB.reloadspeed[21]=7;





// Item 22 is the last gun id; 23–26 are left unwritten. Its goldprice of 4000 is the highest of
// any item.
itemDB.name[22]=Language.Get("GUN_NAME_22");
itemDB.sprite[22]="HG_G_rocket";
itemDB.hgc[22]="62736354"; 
itemDB.cashprice[22]=1000000;
itemDB.bin[22]=1034765;
itemDB.aws[22]=3022638;
itemDB.goldprice[22]=4000;
itemDB.lux[22]=36316;
itemDB.na[22]=19089;
itemDB.lvl_unlock[22]=100;
itemDB.clipsize[22]=200;
itemDB.ammo_cost[22]=5000;
itemDB.damage[22]=550;
itemDB.firerate[22]=0.1f; 
itemDB.range[22]=150;
itemDB.accuracy[22]=0.08f;
itemDB.weight[22]=50;
itemDB.reloadspeed[22]=5;
	
///////////////////////////////////////////////////////////////MELEE
	
	itemDB.name[27]=Language.Get("MELEE_NAME_27");
// Melee items are ids 27–33, with sprites mel1 to mel7. They set no clipsize, ammo_cost, accuracy
// or reloadspeed, so those slots keep whatever values they already held.
itemDB.sprite[27]="mel1";
itemDB.hgc[27]="8923710";
itemDB.cashprice[27]=250;
itemDB.bin[27]=35015;
itemDB.aws[27]=23388;
itemDB.goldprice[27]=2;
itemDB.lux[27]=8330;
itemDB.na[27]=7095;
itemDB.lvl_unlock[27]=1;
itemDB.damage[27]=30;
itemDB.firerate[27]=1;
// Melee range values run from 3 (item 28) to 12 (item 32), much shorter than the gun ranges.
itemDB.range[27]=6;
itemDB.weight[27]=5;

	itemDB.name[28]=Language.Get("MELEE_NAME_28");
// Item 28's cashprice of 500 gives bin 35265 and aws 24138 by the cashprice rules. Armor 36,
// helmet 49 and shoes 62 share these values.
itemDB.sprite[28]="mel2";
itemDB.hgc[28]="43569724";
itemDB.cashprice[28]=500;
itemDB.bin[28]=35265;
itemDB.aws[28]=24138;
itemDB.goldprice[28]=3;
itemDB.lux[28]=8337;
itemDB.na[28]=7098;
itemDB.lvl_unlock[28]=2;
itemDB.damage[28]=40;
itemDB.firerate[28]=0.5f;
itemDB.range[28]=3;
itemDB.weight[28]=1;

	itemDB.name[29]=Language.Get("MELEE_NAME_29");
itemDB.sprite[29]="mel3";
itemDB.hgc[29]="5408763";
itemDB.cashprice[29]=1000;
itemDB.bin[29]=35765;
itemDB.aws[29]=25638;
itemDB.goldprice[29]=5;
itemDB.lux[29]=8351;
itemDB.na[29]=7104;
itemDB.lvl_unlock[29]=3;
itemDB.damage[29]=75;
itemDB.firerate[29]=0.8f;
itemDB.range[29]=6;
itemDB.weight[29]=3;

	itemDB.name[30]=Language.Get("MELEE_NAME_30");
itemDB.sprite[30]="mel4";
itemDB.hgc[30]="984516";
itemDB.cashprice[30]=10000;
itemDB.bin[30]=44765;
itemDB.aws[30]=52638;
itemDB.goldprice[30]=50;
itemDB.lux[30]=8666;
itemDB.na[30]=7239;
// Item 30 unlocks at level 8 in both builders.
itemDB.lvl_unlock[30]=8;
itemDB.damage[30]=125;
itemDB.firerate[30]=1;
itemDB.range[30]=6;
itemDB.weight[30]=7;

	itemDB.name[31]=Language.Get("MELEE_NAME_31");
itemDB.sprite[31]="mel5";
itemDB.hgc[31]="2539475";
itemDB.cashprice[31]=150000;
itemDB.bin[31]=184765;
itemDB.aws[31]=472638;
itemDB.goldprice[31]=400;
itemDB.lux[31]=11116;
itemDB.na[31]=8289;
// Item 31 unlocks at level 16 in both builders. Its goldprice of 400 gives lux 11116 and na 8289.
itemDB.lvl_unlock[31]=16;
itemDB.damage[31]=300;
itemDB.firerate[31]=0.7f;
itemDB.range[31]=8;
itemDB.weight[31]=4;

	itemDB.name[32]=Language.Get("MELEE_NAME_32");
itemDB.sprite[32]="mel6";
itemDB.hgc[32]="1876456";
itemDB.cashprice[32]=400000;
itemDB.bin[32]=434765;
itemDB.aws[32]=1222638;
itemDB.goldprice[32]=1400;
itemDB.lux[32]=18116;
itemDB.na[32]=11289;
// Item 32 unlocks at level 24 here; NewPricingDatabase sets it to 100.
itemDB.lvl_unlock[32]=24;
itemDB.damage[32]=450;
itemDB.firerate[32]=0.6f;
itemDB.range[32]=12;
itemDB.weight[32]=5;

	itemDB.name[33]=Language.Get("MELEE_NAME_33");
// Item 33 is the last melee id; 34 and 35 are left unwritten.
itemDB.sprite[33]="mel7";
itemDB.hgc[33]="78943163";
itemDB.cashprice[33]=1000000;
itemDB.bin[33]=1034765;
itemDB.aws[33]=3022638;
itemDB.goldprice[33]=3500;
itemDB.lux[33]=32816;
itemDB.na[33]=17589;
itemDB.lvl_unlock[33]=100;
itemDB.damage[33]=550;
itemDB.firerate[33]=0.6f;
itemDB.range[33]=10;
itemDB.weight[33]=2;
	
	
	
	
	
	
	//////////////////////////////////////////////ARMOR
	itemDB.name[36]=Language.Get("ARMOR_36");
// Armor items are ids 36–46 and have no sprite or gun stats. Their four boost values are stored at
// id minus 35, so armor 36 writes boost slot 1.
itemDB.hgc[36]="7645875";
itemDB.cashprice[36]=500;
itemDB.bin[36]=35265;
itemDB.aws[36]=24138;
itemDB.goldprice[36]=5;
itemDB.lux[36]=8351;
itemDB.na[36]=7104;
itemDB.lvl_unlock[36]=1;
// Each wearable writes all four boosts, even when a value is 0. That way a slot never keeps a
// value from earlier data.
itemDB.healthboost[1]=0;
itemDB.reloadboost[1]=10;
itemDB.speedboost[1]=0;
itemDB.accuracyboost[1]=0;
	
	itemDB.name[37]=Language.Get("ARMOR_37");
itemDB.hgc[37]="265768";
itemDB.cashprice[37]=1000;
itemDB.bin[37]=35765;
itemDB.aws[37]=25638;
itemDB.goldprice[37]=10;
itemDB.lux[37]=8386;
itemDB.na[37]=7119;
itemDB.lvl_unlock[37]=2;
// Armor 37 maps to boost slot 37 − 35 = 2 and gives only healthboost.
itemDB.healthboost[2]=20;
itemDB.reloadboost[2]=0;
itemDB.speedboost[2]=0;
itemDB.accuracyboost[2]=0;
	
	itemDB.name[38]=Language.Get("ARMOR_38");
itemDB.hgc[38]="6846437";
itemDB.cashprice[38]=2500;
itemDB.bin[38]=37265;
itemDB.aws[38]=30138;
itemDB.goldprice[38]=25;
itemDB.lux[38]=8491;
itemDB.na[38]=7164;
itemDB.lvl_unlock[38]=4;
itemDB.healthboost[3]=50;
itemDB.reloadboost[3]=0;
itemDB.speedboost[3]=0;
itemDB.accuracyboost[3]=0;
	
	itemDB.name[39]=Language.Get("ARMOR_39");
itemDB.hgc[39]="89458";
itemDB.cashprice[39]=5000;
itemDB.bin[39]=39765;
itemDB.aws[39]=37638;
itemDB.goldprice[39]=50;
itemDB.lux[39]=8666;
itemDB.na[39]=7239;
// Armor 39 unlocks at level 6 here and at 7 in NewPricingDatabase.
itemDB.lvl_unlock[39]=6;
// Armor 39 maps to boost slot 4 and is the first armor to give both healthboost and reloadboost.
itemDB.healthboost[4]=75;
itemDB.reloadboost[4]=10;
itemDB.speedboost[4]=0;
itemDB.accuracyboost[4]=0;
	
	itemDB.name[40]=Language.Get("ARMOR_40");
itemDB.hgc[40]="24362754";
itemDB.cashprice[40]=20000;
itemDB.bin[40]=54765;
itemDB.aws[40]=82638;
itemDB.goldprice[40]=120;
itemDB.lux[40]=9156;
itemDB.na[40]=7449;
// Armor 40 unlocks at level 9 here and at 11 in NewPricingDatabase. Its boosts go to slot 40 − 35
// = 5.
itemDB.lvl_unlock[40]=9;
itemDB.healthboost[5]=100;
itemDB.reloadboost[5]=15;
itemDB.speedboost[5]=0;
itemDB.accuracyboost[5]=0;
	
	itemDB.name[41]=Language.Get("ARMOR_41");
itemDB.hgc[41]="43218907";
itemDB.cashprice[41]=50000;
itemDB.bin[41]=84765;
itemDB.aws[41]=172638;
itemDB.goldprice[41]=200;
itemDB.lux[41]=9716;
itemDB.na[41]=7689;
// Armor 41 unlocks at level 13 here and at 17 in NewPricingDatabase.
itemDB.lvl_unlock[41]=13;
itemDB.healthboost[6]=150;
itemDB.reloadboost[6]=20;
itemDB.speedboost[6]=0;
itemDB.accuracyboost[6]=0;

	itemDB.name[42]=Language.Get("ARMOR_42");
itemDB.hgc[42]="1835781";
itemDB.cashprice[42]=100000;
itemDB.bin[42]=134765;
itemDB.aws[42]=322638;
itemDB.goldprice[42]=300;
itemDB.lux[42]=10416;
itemDB.na[42]=7989;
// Armor 42 unlocks at level 17 here and at 21 in NewPricingDatabase.
itemDB.lvl_unlock[42]=17;
itemDB.healthboost[7]=250;
itemDB.reloadboost[7]=25;
itemDB.speedboost[7]=0;
itemDB.accuracyboost[7]=0;

	itemDB.name[43]=Language.Get("ARMOR_43");
itemDB.hgc[43]="5464334";
itemDB.cashprice[43]=150000;
itemDB.bin[43]=184765;
itemDB.aws[43]=472638;
itemDB.goldprice[43]=500;
itemDB.lux[43]=11816;
itemDB.na[43]=8589;
// Armor 43 unlocks at level 21 here and at 25 in NewPricingDatabase.
itemDB.lvl_unlock[43]=21;
itemDB.healthboost[8]=400;
itemDB.reloadboost[8]=30;
itemDB.speedboost[8]=0;
itemDB.accuracyboost[8]=0;
	
	itemDB.name[44]=Language.Get("ARMOR_44");
itemDB.hgc[44]="16576854";
itemDB.cashprice[44]=225000;
itemDB.bin[44]=259765;
itemDB.aws[44]=697638;
itemDB.goldprice[44]=800;
itemDB.lux[44]=13916;
itemDB.na[44]=9489;
// Armor 44 unlocks at level 25 here and at 30 in NewPricingDatabase.
itemDB.lvl_unlock[44]=25;
itemDB.healthboost[9]=700;
itemDB.reloadboost[9]=40;
itemDB.speedboost[9]=0;
itemDB.accuracyboost[9]=0;
	
	itemDB.name[45]=Language.Get("ARMOR_45");
itemDB.hgc[45]="3645784";
itemDB.cashprice[45]=300000;
itemDB.bin[45]=334765;
itemDB.aws[45]=922638;
itemDB.goldprice[45]=1200;
itemDB.lux[45]=16716;
itemDB.na[45]=10689;
// Armor 45 unlocks at level 29 here; NewPricingDatabase sets it to 100.
itemDB.lvl_unlock[45]=29;
itemDB.healthboost[10]=1000;
itemDB.reloadboost[10]=50;
itemDB.speedboost[10]=0;
itemDB.accuracyboost[10]=0;
	
	itemDB.name[46]=Language.Get("ARMOR_46");
itemDB.hgc[46]="51765343";
itemDB.cashprice[46]=1000000;
itemDB.bin[46]=1034765;
itemDB.aws[46]=3022638;
itemDB.goldprice[46]=2000;
itemDB.lux[46]=22316;
itemDB.na[46]=13089;
itemDB.lvl_unlock[46]=100;
// Armor 46 writes boost slot 11 with the largest healthboost (2000) and reloadboost (100) in the
// table. Ids 47 and 48 are left unwritten.
itemDB.healthboost[11]=2000;
itemDB.reloadboost[11]=100;
itemDB.speedboost[11]=0;
itemDB.accuracyboost[11]=0;

////////////////////////////////HELMETS
	
	itemDB.name[49]=Language.Get("HELMET_49");
// Helmets are ids 49–59, and their boosts use the same minus-35 offset, so helmet 49 writes boost
// slot 14. Slots 12 and 13 are never written.
itemDB.hgc[49]="8097443";
itemDB.cashprice[49]=500;
itemDB.bin[49]=35265;
itemDB.aws[49]=24138;
itemDB.goldprice[49]=5;
itemDB.lux[49]=8351;
itemDB.na[49]=7104;
itemDB.lvl_unlock[49]=3;
itemDB.healthboost[14]=0;
itemDB.reloadboost[14]=0;
itemDB.speedboost[14]=0;
// Helmets 49 and 50 give only accuracyboost. From helmet 53 on, both healthboost and accuracyboost
// are set.
itemDB.accuracyboost[14]=10;

	itemDB.name[50]=Language.Get("HELMET_50");
itemDB.hgc[50]="135475";
itemDB.cashprice[50]=1000;
itemDB.bin[50]=35765;
itemDB.aws[50]=25638;
itemDB.goldprice[50]=10;
itemDB.lux[50]=8386;
itemDB.na[50]=7119;
itemDB.lvl_unlock[50]=4;
itemDB.healthboost[15]=0;
itemDB.reloadboost[15]=0;
itemDB.speedboost[15]=0;
itemDB.accuracyboost[15]=20;

	itemDB.name[51]=Language.Get("HELMET_51");
itemDB.hgc[51]="3165423";
itemDB.cashprice[51]=2500;
itemDB.bin[51]=37265;
itemDB.aws[51]=30138;
itemDB.goldprice[51]=25;
itemDB.lux[51]=8491;
itemDB.na[51]=7164;
itemDB.lvl_unlock[51]=5;
// Helmet 51 maps to boost slot 16 and gives only healthboost.
itemDB.healthboost[16]=20;
itemDB.reloadboost[16]=0;
itemDB.speedboost[16]=0;
itemDB.accuracyboost[16]=0;
	
	itemDB.name[52]=Language.Get("HELMET_52");
itemDB.hgc[52]="42657";
itemDB.cashprice[52]=5000;
itemDB.bin[52]=39765;
itemDB.aws[52]=37638;
itemDB.goldprice[52]=50;
itemDB.lux[52]=8666;
itemDB.na[52]=7239;
itemDB.lvl_unlock[52]=7;
itemDB.healthboost[17]=40;
itemDB.reloadboost[17]=0;
itemDB.speedboost[17]=0;
itemDB.accuracyboost[17]=0;

	itemDB.name[53]=Language.Get("HELMET_53");
itemDB.hgc[53]="5437365";
itemDB.cashprice[53]=10000;
itemDB.bin[53]=44765;
itemDB.aws[53]=52638;
itemDB.goldprice[53]=75;
itemDB.lux[53]=8841;
itemDB.na[53]=7314;
itemDB.lvl_unlock[53]=9;
itemDB.healthboost[18]=60;
itemDB.reloadboost[18]=0;
itemDB.speedboost[18]=0;
itemDB.accuracyboost[18]=15;

	itemDB.name[54]=Language.Get("HELMET_54");
itemDB.hgc[54]="452643";
itemDB.cashprice[54]=20000;
itemDB.bin[54]=54765;
itemDB.aws[54]=82638;
itemDB.goldprice[54]=120;
itemDB.lux[54]=9156;
itemDB.na[54]=7449;
itemDB.lvl_unlock[54]=11;
itemDB.healthboost[19]=80;
itemDB.reloadboost[19]=0;
itemDB.speedboost[19]=0;
itemDB.accuracyboost[19]=25;

	itemDB.name[55]=Language.Get("HELMET_55");
itemDB.hgc[55]="5472241";
itemDB.cashprice[55]=40000;
itemDB.bin[55]=74765;
itemDB.aws[55]=142638;
itemDB.goldprice[55]=200;
itemDB.lux[55]=9716;
itemDB.na[55]=7689;
itemDB.lvl_unlock[55]=15;
itemDB.healthboost[20]=100;
itemDB.reloadboost[20]=0;
itemDB.speedboost[20]=0;
itemDB.accuracyboost[20]=30;

	itemDB.name[56]=Language.Get("HELMET_56");
itemDB.hgc[56]="367424";
itemDB.cashprice[56]=80000;
itemDB.bin[56]=114765;
itemDB.aws[56]=262638;
itemDB.goldprice[56]=300;
itemDB.lux[56]=10416;
itemDB.na[56]=7989;
// Helmet 56 unlocks at level 19 here and at 20 in NewPricingDatabase.
itemDB.lvl_unlock[56]=19;
itemDB.healthboost[21]=150;
itemDB.reloadboost[21]=0;
itemDB.speedboost[21]=0;
itemDB.accuracyboost[21]=40;
	
	itemDB.name[57]=Language.Get("HELMET_57");
itemDB.hgc[57]="528275";
itemDB.cashprice[57]=130000;
itemDB.bin[57]=164765;
itemDB.aws[57]=412638;
itemDB.goldprice[57]=425;
itemDB.lux[57]=11291;
itemDB.na[57]=8364;
// Helmet 57 unlocks at level 23 here and at 24 in NewPricingDatabase. Its goldprice of 425 gives
// lux 11291 and na 8364.
itemDB.lvl_unlock[57]=23;
itemDB.healthboost[22]=200;
itemDB.reloadboost[22]=0;
itemDB.speedboost[22]=0;
itemDB.accuracyboost[22]=50;

	itemDB.name[58]=Language.Get("HELMET_58");
itemDB.hgc[58]="13890257";
itemDB.cashprice[58]=200000;
itemDB.bin[58]=234765;
itemDB.aws[58]=622638;
itemDB.goldprice[58]=600;
itemDB.lux[58]=12516;
itemDB.na[58]=8889;
// Helmet 58 unlocks at level 27 here and at 28 in NewPricingDatabase.
itemDB.lvl_unlock[58]=27;
itemDB.healthboost[23]=300;
itemDB.reloadboost[23]=0;
itemDB.speedboost[23]=0;
itemDB.accuracyboost[23]=75;

	itemDB.name[59]=Language.Get("HELMET_59");
itemDB.hgc[59]="891574";
itemDB.cashprice[59]=1000000;
itemDB.bin[59]=1034765;
itemDB.aws[59]=3022638;
itemDB.goldprice[59]=1000;
itemDB.lux[59]=15316;
itemDB.na[59]=10089;
itemDB.lvl_unlock[59]=100;
// Helmet 59 writes boost slot 24. Ids 60 and 61 and boost slots 25 and 26 are never written.
itemDB.healthboost[24]=700;
itemDB.reloadboost[24]=0;
itemDB.speedboost[24]=0;
itemDB.accuracyboost[24]=100;
	
	/////////////////////////////shoes
	
	
	itemDB.name[62]=Language.Get("SHOES_62");
// Shoes are ids 62–72, with boosts at id minus 35, so shoes 62 writes boost slot 27. Every shoe
// sets speedboost; reloadboost and accuracyboost stay 0.
itemDB.hgc[62]="32758934";
itemDB.cashprice[62]=500;
itemDB.bin[62]=35265;
itemDB.aws[62]=24138;
itemDB.goldprice[62]=5;
itemDB.lux[62]=8351;
itemDB.na[62]=7104;
itemDB.lvl_unlock[62]=1;
itemDB.healthboost[27]=0;
itemDB.reloadboost[27]=0;
itemDB.speedboost[27]=10;
itemDB.accuracyboost[27]=0;

	itemDB.name[63]=Language.Get("SHOES_63");
itemDB.hgc[63]="29073421";
itemDB.cashprice[63]=1000;
itemDB.bin[63]=35765;
itemDB.aws[63]=25638;
itemDB.goldprice[63]=10;
itemDB.lux[63]=8386;
itemDB.na[63]=7119;
itemDB.lvl_unlock[63]=3;
itemDB.healthboost[28]=10;
itemDB.reloadboost[28]=0;
itemDB.speedboost[28]=25;
itemDB.accuracyboost[28]=0;

	itemDB.name[64]=Language.Get("SHOES_64");
itemDB.hgc[64]="9834243";
itemDB.cashprice[64]=2500;
itemDB.bin[64]=37265;
itemDB.aws[64]=30138;
itemDB.goldprice[64]=25;
itemDB.lux[64]=8491;
itemDB.na[64]=7164;
// Shoes 64 unlock at level 5 here and at 6 in NewPricingDatabase.
itemDB.lvl_unlock[64]=5;
itemDB.healthboost[29]=0;
itemDB.reloadboost[29]=0;
itemDB.speedboost[29]=70;
itemDB.accuracyboost[29]=0;

	itemDB.name[65]=Language.Get("SHOES_65");
itemDB.hgc[65]="28097417";
itemDB.cashprice[65]=5000;
itemDB.bin[65]=39765;
itemDB.aws[65]=37638;
itemDB.goldprice[65]=50;
itemDB.lux[65]=8666;
itemDB.na[65]=7239;
itemDB.lvl_unlock[65]=8;
itemDB.healthboost[30]=25;
itemDB.reloadboost[30]=0;
itemDB.speedboost[30]=40;
itemDB.accuracyboost[30]=0;

	itemDB.name[66]=Language.Get("SHOES_66");
itemDB.hgc[66]="87534093";
itemDB.cashprice[66]=10000;
itemDB.bin[66]=44765;
itemDB.aws[66]=52638;
itemDB.goldprice[66]=75;
itemDB.lux[66]=8841;
itemDB.na[66]=7314;
// Shoes 66 unlock at level 10 here and at 13 in NewPricingDatabase. Their speedboost of 120 is
// above that of the next three shoes.
itemDB.lvl_unlock[66]=10;
itemDB.healthboost[31]=10;
itemDB.reloadboost[31]=0;
itemDB.speedboost[31]=120;
itemDB.accuracyboost[31]=0;

	itemDB.name[67]=Language.Get("SHOES_67");
itemDB.hgc[67]="83490231";
itemDB.cashprice[67]=20000;
itemDB.bin[67]=54765;
itemDB.aws[67]=82638;
itemDB.goldprice[67]=120;
itemDB.lux[67]=9156;
itemDB.na[67]=7449;
// Shoes 67 unlock at level 12 here and at 18 in NewPricingDatabase.
itemDB.lvl_unlock[67]=12;
itemDB.healthboost[32]=50;
itemDB.reloadboost[32]=0;
itemDB.speedboost[32]=65;
itemDB.accuracyboost[32]=0;

	itemDB.name[68]=Language.Get("SHOES_68");
itemDB.hgc[68]="64538976";
itemDB.cashprice[68]=40000;
itemDB.bin[68]=74765;
itemDB.aws[68]=142638;
itemDB.goldprice[68]=200;
itemDB.lux[68]=9716;
itemDB.na[68]=7689;
// Shoes 68 unlock at level 15 here and at 23 in NewPricingDatabase.
itemDB.lvl_unlock[68]=15;
itemDB.healthboost[33]=100;
itemDB.reloadboost[33]=0;
itemDB.speedboost[33]=50;
itemDB.accuracyboost[33]=0;

	itemDB.name[69]=Language.Get("SHOES_69");
itemDB.hgc[69]="78436482";
itemDB.cashprice[69]=80000;
itemDB.bin[69]=114765;
itemDB.aws[69]=262638;
itemDB.goldprice[69]=300;
itemDB.lux[69]=10416;
itemDB.na[69]=7989;
// Shoes 69 unlock at level 19 here and at 27 in NewPricingDatabase.
itemDB.lvl_unlock[69]=19;
itemDB.healthboost[34]=150;
itemDB.reloadboost[34]=0;
itemDB.speedboost[34]=70;
itemDB.accuracyboost[34]=0;
	
	itemDB.name[70]=Language.Get("SHOES_70");
itemDB.hgc[70]="18923637";
itemDB.cashprice[70]=130000;
itemDB.bin[70]=164765;
itemDB.aws[70]=412638;
itemDB.goldprice[70]=425;
itemDB.lux[70]=11291;
itemDB.na[70]=8364;
// Shoes 70 unlock at level 23 here and at 29 in NewPricingDatabase.
itemDB.lvl_unlock[70]=23;
itemDB.healthboost[35]=200;
itemDB.reloadboost[35]=0;
itemDB.speedboost[35]=90;
itemDB.accuracyboost[35]=0;

	itemDB.name[71]=Language.Get("SHOES_71");
itemDB.hgc[71]="83497641";
itemDB.cashprice[71]=200000;
itemDB.bin[71]=234765;
itemDB.aws[71]=622638;
itemDB.goldprice[71]=600;
itemDB.lux[71]=12516;
itemDB.na[71]=8889;
// Shoes 71 unlock at level 27 here; NewPricingDatabase sets them to 100.
itemDB.lvl_unlock[71]=27;
itemDB.healthboost[36]=300;
itemDB.reloadboost[36]=0;
itemDB.speedboost[36]=110;
itemDB.accuracyboost[36]=0;

	itemDB.name[72]=Language.Get("SHOES_72");
itemDB.hgc[72]="53476246";
itemDB.cashprice[72]=1000000;
itemDB.bin[72]=1034765;
itemDB.aws[72]=3022638;
itemDB.goldprice[72]=1000;
itemDB.lux[72]=15316;
itemDB.na[72]=10089;
itemDB.lvl_unlock[72]=100;
// Shoes 72 write boost slot 37, the highest boost index either builder uses. Ids 73 and 74 are
// left unwritten.
itemDB.healthboost[37]=700;
itemDB.reloadboost[37]=0;
itemDB.speedboost[37]=150;
itemDB.accuracyboost[37]=0;
	
	
	
	
	
	
	//////////////////////skills
itemDB.name[75]=Language.Get("TECH_MEDKIT");
// Skills, ids 75–82 and 85–91, set only name, hgc, goldprice, lux and na. They have no cashprice,
// bin, aws, lvl_unlock, sprite or boost values.
itemDB.hgc[75]="23086752";
// Skill gold prices stay between 3 and 6 up to id 90. lux and na follow the same goldprice rules
// as other items: goldprice 4 gives 8344 and 7101.
itemDB.goldprice[75]=4;
itemDB.lux[75]=8344;		
itemDB.na[75]=7101;

itemDB.name[76]=Language.Get("EQUIPMENT_SLOWMOTION");
itemDB.hgc[76]="89435731";
itemDB.goldprice[76]=4;
itemDB.lux[76]=8344;
itemDB.na[76]=7101;
	
	itemDB.name[77]=Language.Get("EQUIPMENT_GRENADE");
itemDB.hgc[77]="47289143";
itemDB.goldprice[77]=3;
itemDB.lux[77]=8337;
itemDB.na[77]=7098;

	itemDB.name[78]=Language.Get("EQUIPMENT_DYNAMITE");
itemDB.hgc[78]="65342732";
itemDB.goldprice[78]=5;
itemDB.lux[78]=8351;
itemDB.na[78]=7104;

	itemDB.name[79]=Language.Get("EQUIPMENT_LANDMINE");
itemDB.hgc[79]="19086533";
itemDB.goldprice[79]=3;
itemDB.lux[79]=8337;
itemDB.na[79]=7098;

	itemDB.name[80]=Language.Get("EQUIPMENT_PROXIMITY");
itemDB.hgc[80]="52349786";
itemDB.goldprice[80]=5;
itemDB.lux[80]=8351;
itemDB.na[80]=7104;

	itemDB.name[81]=Language.Get("EQUIPMENT_HOLOGRAM");
itemDB.hgc[81]="98721563";
itemDB.goldprice[81]=4;
itemDB.lux[81]=8344;
itemDB.na[81]=7101;

	itemDB.name[82]=Language.Get("EQUIPMENT_BOMBHOLOGRAM");
itemDB.hgc[82]="46237865";
// Item 82's goldprice of 6 is the highest among ids 75–82, giving lux 8358 and na 7107.
itemDB.goldprice[82]=6;
itemDB.lux[82]=8358;
itemDB.na[82]=7107;
	
	
	
	itemDB.name[85]=Language.Get("TECH_MAXHEALTH");
// Ids 83 and 84 are skipped, so skills continue at 85.
itemDB.hgc[85]="25437336";
itemDB.goldprice[85]=4;
itemDB.lux[85]=8344;
itemDB.na[85]=7101;


itemDB.name[86]=Language.Get("TECH_DAMAGEBOOST");
itemDB.hgc[86]="45387452";
itemDB.goldprice[86]=4;
itemDB.lux[86]=8344;
itemDB.na[86]=7101;
	
	itemDB.name[87]=Language.Get("TECH_SPEEDBOOST");
itemDB.hgc[87]="82439670";
itemDB.goldprice[87]=4;
itemDB.lux[87]=8344;
itemDB.na[87]=7101;

	itemDB.name[88]=Language.Get("TECH_FIRERATE");
itemDB.hgc[88]="38967332";
itemDB.goldprice[88]=4;
itemDB.lux[88]=8344;
itemDB.na[88]=7101;

	itemDB.name[89]=Language.Get("TECH_MONEYBOOST");
itemDB.hgc[89]="32564714";
itemDB.goldprice[89]=4;
itemDB.lux[89]=8344;
itemDB.na[89]=7101;

	itemDB.name[90]=Language.Get("TECH_XPBOOST");
itemDB.hgc[90]="89461532";
itemDB.goldprice[90]=4;
itemDB.lux[90]=8344;
itemDB.na[90]=7101;

	itemDB.name[91]=Language.Get("TECH_NONSTOP");
itemDB.hgc[91]="67138496";
// Item 91 is the one skill priced at 1000 gold. By the same rules it gets lux 15316 and na 10089,
// matching helmet 59 and shoes 72.
itemDB.goldprice[91]=1000;
itemDB.lux[91]=15316;
itemDB.na[91]=10089;
	}
	
/// <summary>
/// Writes the same ids and fields as InitDatabase, with the same index layout and the same size
/// needs. It differs only in the lvl_unlock values noted beside InitDatabase and in the goldprice,
/// lux and na of items 6 and 10. Awake runs it instead of InitDatabase when Stuff.new_pricing is
/// true.
/// </summary>
public static void NewPricingDatabase (){	
////////////////////////WEAPONS////////////////////////
itemDB.sprite[0]="blank";


// As in InitDatabase, item 1's name is a fixed string and is not localized.
itemDB.name[1]="HAND GUN";
itemDB.sprite[1]="SG_A_handgun";
itemDB.hgc[1]="76845628";
itemDB.cashprice[1]=1000;
itemDB.bin[1]=35765;
itemDB.aws[1]=25638;
itemDB.goldprice[1]=1;
itemDB.lux[1]=8323;
itemDB.na[1]=7092;
itemDB.lvl_unlock[1]=1;
itemDB.clipsize[1]=7;
itemDB.ammo_cost[1]=5;
itemDB.damage[1]=15;
itemDB.firerate[1]=0.2f;
itemDB.range[1]=100;
itemDB.accuracy[1]=0.015f;
itemDB.weight[1]=5;
itemDB.reloadspeed[1]=3;


itemDB.name[2]=Language.Get("GUN_NAME_2");
itemDB.sprite[2]="SG_B_atk9";
itemDB.hgc[2]="3454370";
itemDB.cashprice[2]=1000;
itemDB.bin[2]=35765;
itemDB.aws[2]=25638;
itemDB.goldprice[2]=1;
itemDB.lux[2]=8323;
itemDB.na[2]=7092;
itemDB.lvl_unlock[2]=1;
itemDB.clipsize[2]=20;
itemDB.ammo_cost[2]=10;
itemDB.damage[2]=20;
itemDB.firerate[2]=0.22f;
itemDB.range[2]=30;
itemDB.accuracy[2]=0.08f;
itemDB.weight[2]=5;
itemDB.reloadspeed[2]=2;


itemDB.name[3]=Language.Get("GUN_NAME_3");
itemDB.sprite[3]="SG_C_shortshot";
itemDB.hgc[3]="435891";
itemDB.cashprice[3]=2500;
itemDB.bin[3]=37265;
itemDB.aws[3]=30138;
itemDB.goldprice[3]=10;
itemDB.lux[3]=8386;
itemDB.na[3]=7119;
itemDB.lvl_unlock[3]=4;//player level
itemDB.clipsize[3]=6;
itemDB.ammo_cost[3]=30;
itemDB.damage[3]=75;
itemDB.firerate[3]=0.3f;
itemDB.range[3]=15;
itemDB.accuracy[3]=0.11f;
itemDB.weight[3]=6;
itemDB.reloadspeed[3]=6;



itemDB.name[4]=Language.Get("GUN_NAME_4");
itemDB.sprite[4]="SG_D_x30sabre";
itemDB.hgc[4]="15143";
itemDB.cashprice[4]=5000;
itemDB.bin[4]=39765;
itemDB.aws[4]=37638;
itemDB.goldprice[4]=20;
itemDB.lux[4]=8456;
itemDB.na[4]=7149;
itemDB.lvl_unlock[4]=5;//player level
itemDB.clipsize[4]=25;
itemDB.ammo_cost[4]=40;
itemDB.damage[4]=30;
itemDB.firerate[4]=0.11f;
itemDB.range[4]=40;
itemDB.accuracy[4]=0.075f;
itemDB.weight[4]=5;
itemDB.reloadspeed[4]=2;



itemDB.name[5]=Language.Get("GUN_NAME_5");
itemDB.sprite[5]="SG_E_mg809";
itemDB.hgc[5]="89442";
itemDB.cashprice[5]=20000;
itemDB.bin[5]=54765;
itemDB.aws[5]=82638;
itemDB.goldprice[5]=60;
itemDB.lux[5]=8736;
itemDB.na[5]=7269;
itemDB.lvl_unlock[5]=9;
itemDB.clipsize[5]=35;
itemDB.ammo_cost[5]=100;
itemDB.damage[5]=50;
itemDB.firerate[5]=0.12f;
itemDB.range[5]=50;
itemDB.accuracy[5]=0.065f;
itemDB.weight[5]=8;
itemDB.reloadspeed[5]=2.5f;



itemDB.name[6]=Language.Get("GUN_NAME_6");
itemDB.sprite[6]="SG_F_omega";
itemDB.hgc[6]="89437563";
itemDB.cashprice[6]=100000;
itemDB.bin[6]=134765;
itemDB.aws[6]=322638;
// Item 6's goldprice rises from 300 to 500. lux and na are recomputed by the shared rules: 8316 +
// 7 × 500 = 11816 and 7089 + 3 × 500 = 8589.
itemDB.goldprice[6]=500;
itemDB.lux[6]=11816;
itemDB.na[6]=8589;
// Item 6 now unlocks at 100 instead of 14.
itemDB.lvl_unlock[6]=100;
itemDB.clipsize[6]=60;
itemDB.ammo_cost[6]=300;
itemDB.damage[6]=100;
itemDB.firerate[6]=0.09f;
itemDB.range[6]=70;
itemDB.accuracy[6]=0.05f;
itemDB.weight[6]=7;
itemDB.reloadspeed[6]=2;



itemDB.name[7]=Language.Get("GUN_NAME_7");
itemDB.sprite[7]="SG_G_subrailgun";
// Item 7 matches InitDatabase in every field.
itemDB.hgc[7]="13863734"; 
itemDB.cashprice[7]=1000000;
itemDB.bin[7]=1034765;
itemDB.aws[7]=3022638;
itemDB.goldprice[7]=2000;
itemDB.lux[7]=22316;
itemDB.na[7]=13089;
itemDB.lvl_unlock[7]=100;
itemDB.clipsize[7]=200;
itemDB.ammo_cost[7]=2000;
itemDB.damage[7]=250;
itemDB.firerate[7]=0.07f;
itemDB.range[7]=100;
itemDB.accuracy[7]=0.03f;
itemDB.weight[7]=4;
itemDB.reloadspeed[7]=1.5f;

/////////////LARGE


itemDB.name[8]=Language.Get("GUN_NAME_8");
itemDB.sprite[8]="LG_A_rifle";
itemDB.hgc[8]="9784338";
itemDB.cashprice[8]=1500;
itemDB.bin[8]=36265;
itemDB.aws[8]=27138;
itemDB.goldprice[8]=1;
itemDB.lux[8]=8323;
itemDB.na[8]=7092;
itemDB.lvl_unlock[8]=1;
itemDB.clipsize[8]=7;
itemDB.ammo_cost[8]=20;
itemDB.damage[8]=75;
itemDB.firerate[8]=2; 
itemDB.range[8]=125;
itemDB.accuracy[8]=0.03f;
itemDB.weight[8]=8;
itemDB.reloadspeed[8]=4;


itemDB.name[9]=Language.Get("GUN_NAME_9");
itemDB.sprite[9]="LG_B_shotgun";
itemDB.hgc[9]="784376236"; 
itemDB.cashprice[9]=8000;
itemDB.bin[9]=42765;
itemDB.aws[9]=46638;
itemDB.goldprice[9]=25;
itemDB.lux[9]=8491;
itemDB.na[9]=7164;
// Item 9 keeps unlock level 6 and all other values from InitDatabase.
itemDB.lvl_unlock[9]=6;
itemDB.clipsize[9]=12;
itemDB.ammo_cost[9]=50;
itemDB.damage[9]=100;
itemDB.firerate[9]=0.3f;
itemDB.range[9]=30;
itemDB.accuracy[9]=0.1f;
itemDB.weight[9]=10;
itemDB.reloadspeed[9]=8;


itemDB.name[10]=Language.Get("GUN_NAME_10");
itemDB.sprite[10]="LG_C_sniper";
itemDB.hgc[10]="2305986";
itemDB.cashprice[10]=10000;
itemDB.bin[10]=44765;
itemDB.aws[10]=52638;
// Item 10's goldprice rises from 40 to 50, giving lux 8316 + 350 = 8666 and na 7089 + 150 = 7239.
// These equal the values of other 50-gold items such as melee 30.
itemDB.goldprice[10]=50;
itemDB.lux[10]=8666;
itemDB.na[10]=7239;
// Item 10 now unlocks at 100 instead of 7.
itemDB.lvl_unlock[10]=100;
itemDB.clipsize[10]=12;
itemDB.ammo_cost[10]=75;
itemDB.damage[10]=150;
itemDB.firerate[10]=0.8f;
itemDB.range[10]=150;
itemDB.accuracy[10]=0.015f;
itemDB.weight[10]=9;
itemDB.reloadspeed[10]=4;

itemDB.name[11]=Language.Get("GUN_NAME_11");
itemDB.sprite[11]="LG_D_burst";
itemDB.hgc[11]="973263";
itemDB.cashprice[11]=35000;
itemDB.bin[11]=69765;
itemDB.aws[11]=127638;
itemDB.goldprice[11]=100;
itemDB.lux[11]=9016;
itemDB.na[11]=7389;
itemDB.lvl_unlock[11]=10;
itemDB.clipsize[11]=30;
itemDB.ammo_cost[11]=125;
itemDB.damage[11]=100;
itemDB.firerate[11]=0.25f;
itemDB.range[11]=25;
itemDB.accuracy[11]=0.07f;
itemDB.weight[11]=12;
itemDB.reloadspeed[11]=4;



itemDB.name[12]=Language.Get("GUN_NAME_12");
itemDB.sprite[12]="LG_E_mk57";
itemDB.hgc[12]="883156";
itemDB.cashprice[12]=50000;
itemDB.bin[12]=84765;
itemDB.aws[12]=172638;
itemDB.goldprice[12]=150;
itemDB.lux[12]=9366;
itemDB.na[12]=7539;
// Item 12 now unlocks at 12 instead of 11.
itemDB.lvl_unlock[12]=12;
itemDB.clipsize[12]=40;
itemDB.ammo_cost[12]=150;
itemDB.damage[12]=80;
itemDB.firerate[12]=0.14f;
itemDB.range[12]=80;
itemDB.accuracy[12]=0.05f;
itemDB.weight[12]=10;
itemDB.reloadspeed[12]=4;



itemDB.name[13]=Language.Get("GUN_NAME_13");
itemDB.sprite[13]="LG_F_sniper50";
itemDB.hgc[13]="684367754";
itemDB.cashprice[13]=250000;
itemDB.bin[13]=284765;
itemDB.aws[13]=772638;
itemDB.goldprice[13]=800;
itemDB.lux[13]=13916;
itemDB.na[13]=9489;
// Item 13 now unlocks at 22 instead of 20.
itemDB.lvl_unlock[13]=22;
itemDB.clipsize[13]=20;
itemDB.ammo_cost[13]=850;
itemDB.damage[13]=400;
itemDB.firerate[13]=1;
itemDB.range[13]=200;
itemDB.accuracy[13]=0.01f;
itemDB.weight[13]=15;
itemDB.reloadspeed[13]=4.5f;



itemDB.name[14]=Language.Get("GUN_NAME_14");
itemDB.sprite[14]="LG_G_energy";
itemDB.hgc[14]="54672";
itemDB.cashprice[14]=300000;
itemDB.bin[14]=334765;
itemDB.aws[14]=922638;
itemDB.goldprice[14]=1000;
itemDB.lux[14]=15316;
itemDB.na[14]=10089;
// Item 14 now unlocks at 100 instead of 22.
itemDB.lvl_unlock[14]=100;
itemDB.clipsize[14]=75;
itemDB.ammo_cost[14]=1500;
itemDB.damage[14]=225;
itemDB.firerate[14]=0.12f;
itemDB.range[14]=100;
itemDB.accuracy[14]=0.03f;
itemDB.weight[14]=8;
itemDB.reloadspeed[14]=4;


itemDB.name[15]=Language.Get("GUN_NAME_15");
itemDB.sprite[15]="LG_H_phoenix";
itemDB.hgc[15]="53135436";
itemDB.cashprice[15]=1000000;
itemDB.bin[15]=1034765;
itemDB.aws[15]=3022638;
itemDB.goldprice[15]=2500;
itemDB.lux[15]=25816;
itemDB.na[15]=14589;
itemDB.lvl_unlock[15]=100;
itemDB.clipsize[15]=200;
itemDB.ammo_cost[15]=3000;
itemDB.damage[15]=350;
itemDB.firerate[15]=0.1f;
itemDB.range[15]=150;
itemDB.accuracy[15]=0.02f;
itemDB.weight[15]=7;
itemDB.reloadspeed[15]=3;


//HUMONGOUS
itemDB.name[16]=Language.Get("GUN_NAME_16");
itemDB.sprite[16]="HG_A_autoshotgun";
itemDB.hgc[16]="789964"; 
itemDB.cashprice[16]=75000;
itemDB.bin[16]=109765;
itemDB.aws[16]=247638;
itemDB.goldprice[16]=225;
itemDB.lux[16]=9891;
itemDB.na[16]=7764;
// Item 16 now unlocks at 14 instead of 12.
itemDB.lvl_unlock[16]=14;
itemDB.clipsize[16]=30;
itemDB.ammo_cost[16]=200;
itemDB.damage[16]=150;
itemDB.firerate[16]=0.2f;
itemDB.range[16]=25;
itemDB.accuracy[16]=0.12f;
itemDB.weight[16]=20;
itemDB.reloadspeed[16]=5;




itemDB.name[17]=Language.Get("GUN_NAME_17");
itemDB.sprite[17]="HG_B_m10";
itemDB.hgc[17]="4768906"; 
itemDB.cashprice[17]=200000;
itemDB.bin[17]=234765;
itemDB.aws[17]=622638;
itemDB.goldprice[17]=600;
itemDB.lux[17]=12516;
itemDB.na[17]=8889;
// Item 17 now unlocks at 19 instead of 18.
itemDB.lvl_unlock[17]=19;
itemDB.clipsize[17]=75;
itemDB.ammo_cost[17]=500;
itemDB.damage[17]=175;
itemDB.firerate[17]=0.16f;
itemDB.range[17]=100;
itemDB.accuracy[17]=0.06f;
itemDB.weight[17]=25;
itemDB.reloadspeed[17]=6;


itemDB.name[18]=Language.Get("GUN_NAME_18");
itemDB.sprite[18]="HG_C_chain";
itemDB.hgc[18]="314297655"; 
itemDB.cashprice[18]=550000;
itemDB.bin[18]=584765;
itemDB.aws[18]=1672638;
itemDB.goldprice[18]=1900;
itemDB.lux[18]=21616;
itemDB.na[18]=12789;
// Item 18's unlock level of 26 is unchanged.
itemDB.lvl_unlock[18]=26;
itemDB.clipsize[18]=150;
itemDB.ammo_cost[18]=2500;
itemDB.damage[18]=275;
itemDB.firerate[18]=0.07f;
itemDB.range[18]=125;
itemDB.accuracy[18]=0.05f;	
itemDB.weight[18]=40;
itemDB.reloadspeed[18]=7;


itemDB.name[19]=Language.Get("GUN_NAME_19");
itemDB.sprite[19]="HG_D_railsniper";
itemDB.hgc[19]="272308974"; 
itemDB.cashprice[19]=700000;
itemDB.bin[19]=734765;
itemDB.aws[19]=2122638;
itemDB.goldprice[19]=2500;
itemDB.lux[19]=25816;
itemDB.na[19]=14589;
// Item 19 now unlocks at 100 instead of 28.
itemDB.lvl_unlock[19]=100;
itemDB.clipsize[19]=100;
itemDB.ammo_cost[19]=4000;
itemDB.damage[19]=400;
itemDB.firerate[19]=0.14f;
itemDB.range[19]=200;
itemDB.accuracy[19]=0.01f;
itemDB.weight[19]=15;
itemDB.reloadspeed[19]=5;





itemDB.name[20]=Language.Get("GUN_NAME_20");
itemDB.sprite[20]="HG_E_chain";
itemDB.hgc[20]="14865743"; 
itemDB.cashprice[20]=1000000;
itemDB.bin[20]=1034765;
itemDB.aws[20]=3022638;
itemDB.goldprice[20]=3000;
itemDB.lux[20]=29316;
itemDB.na[20]=16089;
itemDB.lvl_unlock[20]=100;
itemDB.clipsize[20]=300;
itemDB.ammo_cost[20]=4500;
itemDB.damage[20]=450;
itemDB.firerate[20]=0.06f;
itemDB.range[20]=150;
itemDB.accuracy[20]=0.05f;
itemDB.weight[20]=50;
itemDB.reloadspeed[20]=5;




itemDB.name[21]=Language.Get("GUN_NAME_21");
itemDB.sprite[21]="HG_F_grenade";
itemDB.hgc[21]="42348690"; 
itemDB.cashprice[21]=900000;
itemDB.bin[21]=934765;
itemDB.aws[21]=2722638;
itemDB.goldprice[21]=3500;
itemDB.lux[21]=32816;
itemDB.na[21]=17589;
// Item 21 now unlocks at 100 instead of 30.
itemDB.lvl_unlock[21]=100;
itemDB.clipsize[21]=40;
itemDB.ammo_cost[21]=5000;
itemDB.damage[21]=475;
itemDB.firerate[21]=0.2f;
itemDB.range[21]=50;
itemDB.accuracy[21]=0.1f;
itemDB.weight[21]=50;
itemDB.reloadspeed[21]=7;





itemDB.name[22]=Language.Get("GUN_NAME_22");
itemDB.sprite[22]="HG_G_rocket";
itemDB.hgc[22]="62736354"; 
itemDB.cashprice[22]=1000000;
itemDB.bin[22]=1034765;
itemDB.aws[22]=3022638;
itemDB.goldprice[22]=4000;
itemDB.lux[22]=36316;
itemDB.na[22]=19089;
itemDB.lvl_unlock[22]=100;
itemDB.clipsize[22]=200;
itemDB.ammo_cost[22]=5000;
itemDB.damage[22]=550;
itemDB.firerate[22]=0.1f; 
itemDB.range[22]=150;
itemDB.accuracy[22]=0.08f;
itemDB.weight[22]=50;
itemDB.reloadspeed[22]=5;
	
///////////////MELEE
	
	itemDB.name[27]=Language.Get("MELEE_NAME_27");
// Melee ids 27–31 and 33 match InitDatabase exactly.
itemDB.sprite[27]="mel1";
itemDB.hgc[27]="8923710";
itemDB.cashprice[27]=250;
itemDB.bin[27]=35015;
itemDB.aws[27]=23388;
itemDB.goldprice[27]=2;
itemDB.lux[27]=8330;
itemDB.na[27]=7095;
itemDB.lvl_unlock[27]=1;
itemDB.damage[27]=30;
itemDB.firerate[27]=1;
itemDB.range[27]=6;
itemDB.weight[27]=5;

	itemDB.name[28]=Language.Get("MELEE_NAME_28");
itemDB.sprite[28]="mel2";
itemDB.hgc[28]="43569724";
itemDB.cashprice[28]=500;
itemDB.bin[28]=35265;
itemDB.aws[28]=24138;
itemDB.goldprice[28]=3;
itemDB.lux[28]=8337;
itemDB.na[28]=7098;
itemDB.lvl_unlock[28]=2;
itemDB.damage[28]=40;
itemDB.firerate[28]=0.5f;
itemDB.range[28]=3;
itemDB.weight[28]=1;

	itemDB.name[29]=Language.Get("MELEE_NAME_29");
itemDB.sprite[29]="mel3";
itemDB.hgc[29]="5408763";
itemDB.cashprice[29]=1000;
itemDB.bin[29]=35765;
itemDB.aws[29]=25638;
itemDB.goldprice[29]=5;
itemDB.lux[29]=8351;
itemDB.na[29]=7104;
itemDB.lvl_unlock[29]=3;
itemDB.damage[29]=75;
itemDB.firerate[29]=0.8f;
itemDB.range[29]=6;
itemDB.weight[29]=3;

	itemDB.name[30]=Language.Get("MELEE_NAME_30");
itemDB.sprite[30]="mel4";
itemDB.hgc[30]="984516";
itemDB.cashprice[30]=10000;
itemDB.bin[30]=44765;
itemDB.aws[30]=52638;
itemDB.goldprice[30]=50;
itemDB.lux[30]=8666;
itemDB.na[30]=7239;
itemDB.lvl_unlock[30]=8;
itemDB.damage[30]=125;
itemDB.firerate[30]=1;
itemDB.range[30]=6;
itemDB.weight[30]=7;

	itemDB.name[31]=Language.Get("MELEE_NAME_31");
itemDB.sprite[31]="mel5";
itemDB.hgc[31]="2539475";
itemDB.cashprice[31]=150000;
itemDB.bin[31]=184765;
itemDB.aws[31]=472638;
itemDB.goldprice[31]=400;
itemDB.lux[31]=11116;
itemDB.na[31]=8289;
itemDB.lvl_unlock[31]=16;
itemDB.damage[31]=300;
itemDB.firerate[31]=0.7f;
itemDB.range[31]=8;
itemDB.weight[31]=4;

	itemDB.name[32]=Language.Get("MELEE_NAME_32");
itemDB.sprite[32]="mel6";
itemDB.hgc[32]="1876456";
itemDB.cashprice[32]=400000;
itemDB.bin[32]=434765;
itemDB.aws[32]=1222638;
itemDB.goldprice[32]=1400;
itemDB.lux[32]=18116;
itemDB.na[32]=11289;
// Melee 32 now unlocks at 100 instead of 24.
itemDB.lvl_unlock[32]=100;
itemDB.damage[32]=450;
itemDB.firerate[32]=0.6f;
itemDB.range[32]=12;
itemDB.weight[32]=5;

	itemDB.name[33]=Language.Get("MELEE_NAME_33");
itemDB.sprite[33]="mel7";
itemDB.hgc[33]="78943163";
itemDB.cashprice[33]=1000000;
itemDB.bin[33]=1034765;
itemDB.aws[33]=3022638;
itemDB.goldprice[33]=3500;
itemDB.lux[33]=32816;
itemDB.na[33]=17589;
itemDB.lvl_unlock[33]=100;
itemDB.damage[33]=550;
itemDB.firerate[33]=0.6f;
itemDB.range[33]=10;
itemDB.weight[33]=2;
	
	
	
	
	
	
	////////////////ARMOR
	itemDB.name[36]=Language.Get("ARMOR_36");
// Armor keeps the minus-35 boost offset and the same boost values. Only the unlock levels from
// armor 39 to 45 change.
itemDB.hgc[36]="7645875";
itemDB.cashprice[36]=500;
itemDB.bin[36]=35265;
itemDB.aws[36]=24138;
itemDB.goldprice[36]=5;
itemDB.lux[36]=8351;
itemDB.na[36]=7104;
itemDB.lvl_unlock[36]=1;
itemDB.healthboost[1]=0;
itemDB.reloadboost[1]=10;
itemDB.speedboost[1]=0;
itemDB.accuracyboost[1]=0;
	
	itemDB.name[37]=Language.Get("ARMOR_37");
itemDB.hgc[37]="265768";
itemDB.cashprice[37]=1000;
itemDB.bin[37]=35765;
itemDB.aws[37]=25638;
itemDB.goldprice[37]=10;
itemDB.lux[37]=8386;
itemDB.na[37]=7119;
itemDB.lvl_unlock[37]=2;
itemDB.healthboost[2]=20;
itemDB.reloadboost[2]=0;
itemDB.speedboost[2]=0;
itemDB.accuracyboost[2]=0;
	
	itemDB.name[38]=Language.Get("ARMOR_38");
itemDB.hgc[38]="6846437";
itemDB.cashprice[38]=2500;
itemDB.bin[38]=37265;
itemDB.aws[38]=30138;
itemDB.goldprice[38]=25;
itemDB.lux[38]=8491;
itemDB.na[38]=7164;
itemDB.lvl_unlock[38]=4;
itemDB.healthboost[3]=50;
itemDB.reloadboost[3]=0;
itemDB.speedboost[3]=0;
itemDB.accuracyboost[3]=0;
	
	itemDB.name[39]=Language.Get("ARMOR_39");
itemDB.hgc[39]="89458";
itemDB.cashprice[39]=5000;
itemDB.bin[39]=39765;
itemDB.aws[39]=37638;
itemDB.goldprice[39]=50;
itemDB.lux[39]=8666;
itemDB.na[39]=7239;
// Armor 39 now unlocks at 7 instead of 6.
itemDB.lvl_unlock[39]=7;
itemDB.healthboost[4]=75;
itemDB.reloadboost[4]=10;
itemDB.speedboost[4]=0;
itemDB.accuracyboost[4]=0;
	
	itemDB.name[40]=Language.Get("ARMOR_40");
itemDB.hgc[40]="24362754";
itemDB.cashprice[40]=20000;
itemDB.bin[40]=54765;
itemDB.aws[40]=82638;
itemDB.goldprice[40]=120;
itemDB.lux[40]=9156;
itemDB.na[40]=7449;
// Armor 40 now unlocks at 11 instead of 9.
itemDB.lvl_unlock[40]=11;
itemDB.healthboost[5]=100;
itemDB.reloadboost[5]=15;
itemDB.speedboost[5]=0;
itemDB.accuracyboost[5]=0;
	
	itemDB.name[41]=Language.Get("ARMOR_41");
itemDB.hgc[41]="43218907";
itemDB.cashprice[41]=50000;
itemDB.bin[41]=84765;
itemDB.aws[41]=172638;
itemDB.goldprice[41]=200;
itemDB.lux[41]=9716;
itemDB.na[41]=7689;
// Armor 41 now unlocks at 17 instead of 13.
itemDB.lvl_unlock[41]=17;
itemDB.healthboost[6]=150;
itemDB.reloadboost[6]=20;
itemDB.speedboost[6]=0;
itemDB.accuracyboost[6]=0;

	itemDB.name[42]=Language.Get("ARMOR_42");
itemDB.hgc[42]="1835781";
itemDB.cashprice[42]=100000;
itemDB.bin[42]=134765;
itemDB.aws[42]=322638;
itemDB.goldprice[42]=300;
itemDB.lux[42]=10416;
itemDB.na[42]=7989;
// Armor 42 now unlocks at 21 instead of 17.
itemDB.lvl_unlock[42]=21;
itemDB.healthboost[7]=250;
itemDB.reloadboost[7]=25;
itemDB.speedboost[7]=0;
itemDB.accuracyboost[7]=0;

	itemDB.name[43]=Language.Get("ARMOR_43");
itemDB.hgc[43]="5464334";
itemDB.cashprice[43]=150000;
itemDB.bin[43]=184765;
itemDB.aws[43]=472638;
itemDB.goldprice[43]=500;
itemDB.lux[43]=11816;
itemDB.na[43]=8589;
// Armor 43 now unlocks at 25 instead of 21.
itemDB.lvl_unlock[43]=25;
itemDB.healthboost[8]=400;
itemDB.reloadboost[8]=30;
itemDB.speedboost[8]=0;
itemDB.accuracyboost[8]=0;
	
	itemDB.name[44]=Language.Get("ARMOR_44");
itemDB.hgc[44]="16576854";
itemDB.cashprice[44]=225000;
itemDB.bin[44]=259765;
itemDB.aws[44]=697638;
itemDB.goldprice[44]=800;
itemDB.lux[44]=13916;
itemDB.na[44]=9489;
// Armor 44 now unlocks at 30 instead of 25.
itemDB.lvl_unlock[44]=30;
itemDB.healthboost[9]=700;
itemDB.reloadboost[9]=40;
itemDB.speedboost[9]=0;
itemDB.accuracyboost[9]=0;
	
	itemDB.name[45]=Language.Get("ARMOR_45");
itemDB.hgc[45]="3645784";
itemDB.cashprice[45]=300000;
itemDB.bin[45]=334765;
itemDB.aws[45]=922638;
itemDB.goldprice[45]=1200;
itemDB.lux[45]=16716;
itemDB.na[45]=10689;
// Armor 45 now unlocks at 100 instead of 29.
itemDB.lvl_unlock[45]=100;
itemDB.healthboost[10]=1000;
itemDB.reloadboost[10]=50;
itemDB.speedboost[10]=0;
itemDB.accuracyboost[10]=0;
	
	itemDB.name[46]=Language.Get("ARMOR_46");
itemDB.hgc[46]="51765343";
itemDB.cashprice[46]=1000000;
itemDB.bin[46]=1034765;
itemDB.aws[46]=3022638;
itemDB.goldprice[46]=2000;
itemDB.lux[46]=22316;
itemDB.na[46]=13089;
itemDB.lvl_unlock[46]=100;
itemDB.healthboost[11]=2000;
itemDB.reloadboost[11]=100;
itemDB.speedboost[11]=0;
itemDB.accuracyboost[11]=0;

////////////////////////////////HELMETS
	
	itemDB.name[49]=Language.Get("HELMET_49");
// Helmets 49 to 55 keep their InitDatabase unlock levels. Only 56 to 58 change.
itemDB.hgc[49]="8097443";
itemDB.cashprice[49]=500;
itemDB.bin[49]=35265;
itemDB.aws[49]=24138;
itemDB.goldprice[49]=5;
itemDB.lux[49]=8351;
itemDB.na[49]=7104;
itemDB.lvl_unlock[49]=3;
itemDB.healthboost[14]=0;
itemDB.reloadboost[14]=0;
itemDB.speedboost[14]=0;
itemDB.accuracyboost[14]=10;

	itemDB.name[50]=Language.Get("HELMET_50");
itemDB.hgc[50]="135475";
itemDB.cashprice[50]=1000;
itemDB.bin[50]=35765;
itemDB.aws[50]=25638;
itemDB.goldprice[50]=10;
itemDB.lux[50]=8386;
itemDB.na[50]=7119;
itemDB.lvl_unlock[50]=4;
itemDB.healthboost[15]=0;
itemDB.reloadboost[15]=0;
itemDB.speedboost[15]=0;
itemDB.accuracyboost[15]=20;

	itemDB.name[51]=Language.Get("HELMET_51");
itemDB.hgc[51]="3165423";
itemDB.cashprice[51]=2500;
itemDB.bin[51]=37265;
itemDB.aws[51]=30138;
itemDB.goldprice[51]=25;
itemDB.lux[51]=8491;
itemDB.na[51]=7164;
itemDB.lvl_unlock[51]=5;
itemDB.healthboost[16]=20;
itemDB.reloadboost[16]=0;
itemDB.speedboost[16]=0;
itemDB.accuracyboost[16]=0;
	
	itemDB.name[52]=Language.Get("HELMET_52");
itemDB.hgc[52]="42657";
itemDB.cashprice[52]=5000;
itemDB.bin[52]=39765;
itemDB.aws[52]=37638;
itemDB.goldprice[52]=50;
itemDB.lux[52]=8666;
itemDB.na[52]=7239;
itemDB.lvl_unlock[52]=7;
itemDB.healthboost[17]=40;
itemDB.reloadboost[17]=0;
itemDB.speedboost[17]=0;
itemDB.accuracyboost[17]=0;

	itemDB.name[53]=Language.Get("HELMET_53");
itemDB.hgc[53]="5437365";
itemDB.cashprice[53]=10000;
itemDB.bin[53]=44765;
itemDB.aws[53]=52638;
itemDB.goldprice[53]=75;
itemDB.lux[53]=8841;
itemDB.na[53]=7314;
itemDB.lvl_unlock[53]=9;
itemDB.healthboost[18]=60;
itemDB.reloadboost[18]=0;
itemDB.speedboost[18]=0;
itemDB.accuracyboost[18]=15;

	itemDB.name[54]=Language.Get("HELMET_54");
itemDB.hgc[54]="452643";
itemDB.cashprice[54]=20000;
itemDB.bin[54]=54765;
itemDB.aws[54]=82638;
itemDB.goldprice[54]=120;
itemDB.lux[54]=9156;
itemDB.na[54]=7449;
itemDB.lvl_unlock[54]=11;
itemDB.healthboost[19]=80;
itemDB.reloadboost[19]=0;
itemDB.speedboost[19]=0;
itemDB.accuracyboost[19]=25;

	itemDB.name[55]=Language.Get("HELMET_55");
itemDB.hgc[55]="5472241";
itemDB.cashprice[55]=40000;
itemDB.bin[55]=74765;
itemDB.aws[55]=142638;
itemDB.goldprice[55]=200;
itemDB.lux[55]=9716;
itemDB.na[55]=7689;
itemDB.lvl_unlock[55]=15;
itemDB.healthboost[20]=100;
itemDB.reloadboost[20]=0;
itemDB.speedboost[20]=0;
itemDB.accuracyboost[20]=30;

	itemDB.name[56]=Language.Get("HELMET_56");
itemDB.hgc[56]="367424";
itemDB.cashprice[56]=80000;
itemDB.bin[56]=114765;
itemDB.aws[56]=262638;
itemDB.goldprice[56]=300;
itemDB.lux[56]=10416;
itemDB.na[56]=7989;
// Helmet 56 now unlocks at 20 instead of 19.
itemDB.lvl_unlock[56]=20;
itemDB.healthboost[21]=150;
itemDB.reloadboost[21]=0;
itemDB.speedboost[21]=0;
itemDB.accuracyboost[21]=40;
	
	itemDB.name[57]=Language.Get("HELMET_57");
itemDB.hgc[57]="528275";
itemDB.cashprice[57]=130000;
itemDB.bin[57]=164765;
itemDB.aws[57]=412638;
itemDB.goldprice[57]=425;
itemDB.lux[57]=11291;
itemDB.na[57]=8364;
// Helmet 57 now unlocks at 24 instead of 23.
itemDB.lvl_unlock[57]=24;
itemDB.healthboost[22]=200;
itemDB.reloadboost[22]=0;
itemDB.speedboost[22]=0;
itemDB.accuracyboost[22]=50;

	itemDB.name[58]=Language.Get("HELMET_58");
itemDB.hgc[58]="13890257";
itemDB.cashprice[58]=200000;
itemDB.bin[58]=234765;
itemDB.aws[58]=622638;
itemDB.goldprice[58]=600;
itemDB.lux[58]=12516;
itemDB.na[58]=8889;
// Helmet 58 now unlocks at 28 instead of 27.
itemDB.lvl_unlock[58]=28;
itemDB.healthboost[23]=300;
itemDB.reloadboost[23]=0;
itemDB.speedboost[23]=0;
itemDB.accuracyboost[23]=75;

	itemDB.name[59]=Language.Get("HELMET_59");
itemDB.hgc[59]="891574";
itemDB.cashprice[59]=1000000;
itemDB.bin[59]=1034765;
itemDB.aws[59]=3022638;
itemDB.goldprice[59]=1000;
itemDB.lux[59]=15316;
itemDB.na[59]=10089;
itemDB.lvl_unlock[59]=100;
itemDB.healthboost[24]=700;
itemDB.reloadboost[24]=0;
itemDB.speedboost[24]=0;
itemDB.accuracyboost[24]=100;
	
	/////////////////////////////shoes
	
	
	itemDB.name[62]=Language.Get("SHOES_62");
// Shoes keep their prices and boosts. Only the unlock levels of shoes 64 and 66 to 71 change.
itemDB.hgc[62]="32758934";
itemDB.cashprice[62]=500;
itemDB.bin[62]=35265;
itemDB.aws[62]=24138;
itemDB.goldprice[62]=5;
itemDB.lux[62]=8351;
itemDB.na[62]=7104;
itemDB.lvl_unlock[62]=1;
itemDB.healthboost[27]=0;
itemDB.reloadboost[27]=0;
itemDB.speedboost[27]=10;
itemDB.accuracyboost[27]=0;

	itemDB.name[63]=Language.Get("SHOES_63");
itemDB.hgc[63]="29073421";
itemDB.cashprice[63]=1000;
itemDB.bin[63]=35765;
itemDB.aws[63]=25638;
itemDB.goldprice[63]=10;
itemDB.lux[63]=8386;
itemDB.na[63]=7119;
itemDB.lvl_unlock[63]=3;
itemDB.healthboost[28]=10;
itemDB.reloadboost[28]=0;
itemDB.speedboost[28]=25;
itemDB.accuracyboost[28]=0;

	itemDB.name[64]=Language.Get("SHOES_64");
itemDB.hgc[64]="9834243";
itemDB.cashprice[64]=2500;
itemDB.bin[64]=37265;
itemDB.aws[64]=30138;
itemDB.goldprice[64]=25;
itemDB.lux[64]=8491;
itemDB.na[64]=7164;
// Shoes 64 now unlock at 6 instead of 5.
itemDB.lvl_unlock[64]=6;
itemDB.healthboost[29]=0;
itemDB.reloadboost[29]=0;
itemDB.speedboost[29]=70;
itemDB.accuracyboost[29]=0;

	itemDB.name[65]=Language.Get("SHOES_65");
itemDB.hgc[65]="28097417";
itemDB.cashprice[65]=5000;
itemDB.bin[65]=39765;
itemDB.aws[65]=37638;
itemDB.goldprice[65]=50;
itemDB.lux[65]=8666;
itemDB.na[65]=7239;
itemDB.lvl_unlock[65]=8;
itemDB.healthboost[30]=25;
itemDB.reloadboost[30]=0;
itemDB.speedboost[30]=40;
itemDB.accuracyboost[30]=0;

	itemDB.name[66]=Language.Get("SHOES_66");
itemDB.hgc[66]="87534093";
itemDB.cashprice[66]=10000;
itemDB.bin[66]=44765;
itemDB.aws[66]=52638;
itemDB.goldprice[66]=75;
itemDB.lux[66]=8841;
itemDB.na[66]=7314;
// Shoes 66 now unlock at 13 instead of 10.
itemDB.lvl_unlock[66]=13;
itemDB.healthboost[31]=10;
itemDB.reloadboost[31]=0;
itemDB.speedboost[31]=120;
itemDB.accuracyboost[31]=0;

	itemDB.name[67]=Language.Get("SHOES_67");
itemDB.hgc[67]="83490231";
itemDB.cashprice[67]=20000;
itemDB.bin[67]=54765;
itemDB.aws[67]=82638;
itemDB.goldprice[67]=120;
itemDB.lux[67]=9156;
itemDB.na[67]=7449;
// Shoes 67 now unlock at 18 instead of 12.
itemDB.lvl_unlock[67]=18;
itemDB.healthboost[32]=50;
itemDB.reloadboost[32]=0;
itemDB.speedboost[32]=65;
itemDB.accuracyboost[32]=0;

	itemDB.name[68]=Language.Get("SHOES_68");
itemDB.hgc[68]="64538976";
itemDB.cashprice[68]=40000;
itemDB.bin[68]=74765;
itemDB.aws[68]=142638;
itemDB.goldprice[68]=200;
itemDB.lux[68]=9716;
itemDB.na[68]=7689;
// Shoes 68 now unlock at 23 instead of 15.
itemDB.lvl_unlock[68]=23;
itemDB.healthboost[33]=100;
itemDB.reloadboost[33]=0;
itemDB.speedboost[33]=50;
itemDB.accuracyboost[33]=0;

	itemDB.name[69]=Language.Get("SHOES_69");
itemDB.hgc[69]="78436482";
itemDB.cashprice[69]=80000;
itemDB.bin[69]=114765;
itemDB.aws[69]=262638;
itemDB.goldprice[69]=300;
itemDB.lux[69]=10416;
itemDB.na[69]=7989;
// Shoes 69 now unlock at 27 instead of 19.
itemDB.lvl_unlock[69]=27;
itemDB.healthboost[34]=150;
itemDB.reloadboost[34]=0;
itemDB.speedboost[34]=70;
itemDB.accuracyboost[34]=0;
	
	itemDB.name[70]=Language.Get("SHOES_70");
itemDB.hgc[70]="18923637";
itemDB.cashprice[70]=130000;
itemDB.bin[70]=164765;
itemDB.aws[70]=412638;
itemDB.goldprice[70]=425;
itemDB.lux[70]=11291;
itemDB.na[70]=8364;
// Shoes 70 now unlock at 29 instead of 23.
itemDB.lvl_unlock[70]=29;
itemDB.healthboost[35]=200;
itemDB.reloadboost[35]=0;
itemDB.speedboost[35]=90;
itemDB.accuracyboost[35]=0;

	itemDB.name[71]=Language.Get("SHOES_71");
itemDB.hgc[71]="83497641";
itemDB.cashprice[71]=200000;
itemDB.bin[71]=234765;
itemDB.aws[71]=622638;
itemDB.goldprice[71]=600;
itemDB.lux[71]=12516;
itemDB.na[71]=8889;
// Shoes 71 now unlock at 100 instead of 27.
itemDB.lvl_unlock[71]=100;
itemDB.healthboost[36]=300;
itemDB.reloadboost[36]=0;
itemDB.speedboost[36]=110;
itemDB.accuracyboost[36]=0;

	itemDB.name[72]=Language.Get("SHOES_72");
itemDB.hgc[72]="53476246";
itemDB.cashprice[72]=1000000;
itemDB.bin[72]=1034765;
itemDB.aws[72]=3022638;
itemDB.goldprice[72]=1000;
itemDB.lux[72]=15316;
itemDB.na[72]=10089;
itemDB.lvl_unlock[72]=100;
itemDB.healthboost[37]=700;
itemDB.reloadboost[37]=0;
itemDB.speedboost[37]=150;
itemDB.accuracyboost[37]=0;
	
	
	
	
	
	
	////////////////skills
itemDB.name[75]=Language.Get("TECH_MEDKIT");
// The skill entries, ids 75–82 and 85–91, are identical to those in InitDatabase.
itemDB.hgc[75]="23086752";
itemDB.goldprice[75]=4;
itemDB.lux[75]=8344;		
itemDB.na[75]=7101;

itemDB.name[76]=Language.Get("EQUIPMENT_SLOWMOTION");
itemDB.hgc[76]="89435731";
itemDB.goldprice[76]=4;
itemDB.lux[76]=8344;
itemDB.na[76]=7101;
	
	itemDB.name[77]=Language.Get("EQUIPMENT_GRENADE");
itemDB.hgc[77]="47289143";
itemDB.goldprice[77]=3;
itemDB.lux[77]=8337;
itemDB.na[77]=7098;

	itemDB.name[78]=Language.Get("EQUIPMENT_DYNAMITE");
itemDB.hgc[78]="65342732";
itemDB.goldprice[78]=5;
itemDB.lux[78]=8351;
itemDB.na[78]=7104;

	itemDB.name[79]=Language.Get("EQUIPMENT_LANDMINE");
itemDB.hgc[79]="19086533";
itemDB.goldprice[79]=3;
itemDB.lux[79]=8337;
itemDB.na[79]=7098;

	itemDB.name[80]=Language.Get("EQUIPMENT_PROXIMITY");
itemDB.hgc[80]="52349786";
itemDB.goldprice[80]=5;
itemDB.lux[80]=8351;
itemDB.na[80]=7104;

	itemDB.name[81]=Language.Get("EQUIPMENT_HOLOGRAM");
itemDB.hgc[81]="98721563";
itemDB.goldprice[81]=4;
itemDB.lux[81]=8344;
itemDB.na[81]=7101;

	itemDB.name[82]=Language.Get("EQUIPMENT_BOMBHOLOGRAM");
itemDB.hgc[82]="46237865";
itemDB.goldprice[82]=6;
itemDB.lux[82]=8358;
itemDB.na[82]=7107;
	
	
	
	itemDB.name[85]=Language.Get("TECH_MAXHEALTH");
itemDB.hgc[85]="25437336";
itemDB.goldprice[85]=4;
itemDB.lux[85]=8344;
itemDB.na[85]=7101;


itemDB.name[86]=Language.Get("TECH_DAMAGEBOOST");
itemDB.hgc[86]="45387452";
itemDB.goldprice[86]=4;
itemDB.lux[86]=8344;
itemDB.na[86]=7101;
	
	itemDB.name[87]=Language.Get("TECH_SPEEDBOOST");
itemDB.hgc[87]="82439670";
itemDB.goldprice[87]=4;
itemDB.lux[87]=8344;
itemDB.na[87]=7101;

	itemDB.name[88]=Language.Get("TECH_FIRERATE");
itemDB.hgc[88]="38967332";
itemDB.goldprice[88]=4;
itemDB.lux[88]=8344;
itemDB.na[88]=7101;

	itemDB.name[89]=Language.Get("TECH_MONEYBOOST");
itemDB.hgc[89]="32564714";
itemDB.goldprice[89]=4;
itemDB.lux[89]=8344;
itemDB.na[89]=7101;

	itemDB.name[90]=Language.Get("TECH_XPBOOST");
itemDB.hgc[90]="89461532";
itemDB.goldprice[90]=4;
itemDB.lux[90]=8344;
itemDB.na[90]=7101;

	itemDB.name[91]=Language.Get("TECH_NONSTOP");
itemDB.hgc[91]="67138496";
// Item 91 keeps goldprice 1000 with lux 15316 and na 10089, as in InitDatabase.
itemDB.goldprice[91]=1000;
itemDB.lux[91]=15316;
itemDB.na[91]=10089;
	}
}

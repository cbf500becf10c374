/*
 * Drives a boss-fight object that repeats Enemy's appear and death steps inline rather than
 * inheriting them. Each Update first runs the appear timer and death fade, then Being's update,
 * then checks HP. Weapon and arrow triggers lower HP, and a killing hit lowers
 * Variables.WorkingPillars. While Variables.BossInfo is set and Mode is false, the next refill
 * restores HP to 100 and counts the object back in. With Mode true, a kill spawns the Disappear
 * effect and money, and Dead starts a one-second fade that ends in destruction.
 */
using UnityEngine;

public class Boss_011 : Being {
	
	private bool Once;
	
	/// <summary>
	/// The Animator for Enemy.
	/// </summary>
	private Animator Animation;
	
	/// <summary>
	/// The audius wich is playing when Enemy was Hit or Killed.
	/// </summary>
	public AudioSource HitSound;
	public AudioSource DieSound;
	
	/// <summary>
	/// Time to Death of Enemy and Texture of death after Enemy was Killed.
	/// </summary>
	private float Deathtime;
	
	protected bool DeathPreparationsDone;
	
	/// <summary>
	/// Is cause Enemy ables to attack and triger function DeathPreparations.
	/// </summary>
	public bool Dead;
	
	public GameObject Appear;
	public GameObject Disappear;
	private bool AppaerOnce;
	private float Wait;
	
	/// <summary>
	/// Money wich can appear when Enemy is Dead.
	/// </summary>
	public GameObject Money;
	private bool DestroyOnce;
	
	private bool MakeDisOnce;
	
	protected float Height;
	
	/// <summary>
	/// Chooses the death path. When false, zero HP only raises the Animator's Die flag and the
	/// object lives on to be refilled; when true, it dies for good, spawning the effect and money.
	/// </summary>
	public bool Mode;
	
	/// <summary>
	/// Set once the object has been counted and refilled; a killing hit clears it so the next
	/// refill counts it again.
	/// </summary>
	private bool Renew;
	
	void Start() {
		Height = 2;
		
		BlinkDuration = 0.28f;
		
		Animation = GetComponent<Animator>();
	}
	
	void Update() {
		EnemyUpdate();
		BeingUpdate();
		
		if(HP <= 0) {
			if(!Mode) {
				Animation.SetBool("Die", true);
			}
			else {
				Dead = true;
				DestroyYS();
			}
		}
		
		// Runs once per life: on the first visible frame while BossInfo is set, and again after a
		// killing hit clears Renew. Because it follows the HP check, a non-Mode kill sets Die and
		// this block clears it in the same Update, restoring HP to 100.
		if(!Dead && GetComponent<Renderer>().enabled && Variables.BossInfo && !Renew) {
			Animation.SetBool("Die", false);
			HP = 100;
			Variables.WorkingPillars ++;
			MakeDisOnce = false;
			Renew = true;
		}
	}
	
	private void DestroyYS() {
		if(!Once) {
			// The names match because the spawned copy had "(Clone)" stripped. Random.Range with
			// ints excludes the maximum, so Bronze_little gives 1 to 4.
			if(Money.name == "Bronze_little") {
				Money.GetComponent<Money>().Amount = Random.Range(1, 5);
			}
			if(Money.name == "Bronze_lot") {
				Money.GetComponent<Money>().Amount = Random.Range(6, 10);
			}
			
			if(Money.name == "Silver_little") {
				Money.GetComponent<Money>().Amount = Random.Range(11, 50);
			}
			if(Money.name == "Silver_lot") {
				Money.GetComponent<Money>().Amount = Random.Range(51, 100);
			}
			
			if(Money.name == "Gold_little") {
				Money.GetComponent<Money>().Amount = Random.Range(101, 500);
			}
			if(Money.name == "Gold_lot") {
				Money.GetComponent<Money>().Amount = Random.Range(501, 1000);
			}
			
			if(Money.name == "Platinium_little") {
				Money.GetComponent<Money>().Amount = Random.Range(1001, 5000);
			}
			if(Money.name == "Platinium_lot") {
				Money.GetComponent<Money>().Amount = Random.Range(5001, 10000);
			}
			
			Once = true;
		}
		// DeathPreparations, which runs earlier in the same Update, sets this after one second, so
		// the object is removed in that frame.
		if(DeathPreparationsDone) {
			Destroy(gameObject);
		}
	}
	
	protected void EnemyUpdate() {
		if(Dead) {
			DeathPreparations();
		}
		
		if(Wait >= 0.45f && !AppaerOnce && Application.loadedLevel != 2) {
			GetComponent<Collider2D>().enabled = true;
			GetComponent<Renderer>().enabled = true;
			Destroy(Appear);
			AppaerOnce = true;
		}
		
		Wait += Time.deltaTime;
	}
	
	void OnTriggerEnter2D(Collider2D Death) {
		if(Death.tag == "Weapon" && !IfBlink) {
			HP -= Death.gameObject.GetComponent<Sword>().Power;
			
			if(HP > 0) {
				IfBlink = true;
				HitSound.Play();
			}
			else if(!MakeDisOnce) {
				if(Mode) {
					// With Height 2, the effect sits 1 unit above the pivot and the money 0.5
					// above it, and the effect is nudged slightly lower on z than the body.
					Disappear = Instantiate(Disappear, new Vector3(
						transform.position.x, transform.position.y + Height / 2, transform.position.z - 0.0001f), Quaternion.identity) as GameObject;
					Money = Instantiate(Money, new Vector3( 
						transform.position.x, transform.position.y + Height / 4, transform.position.z), Quaternion.identity) as GameObject;
					Money.name = Money.name.Replace("(Clone)", string.Empty);
				}
				
				DieSound.Play();
				
				MakeDisOnce = true;
				
				Variables.WorkingPillars -= 1;
				Renew = false;
			}
		}
		
		if(Death.tag == "Arrow" && !IfBlink) {
			HP -= Death.gameObject.GetComponent<Arrow>().Power;
			
			if(HP > 0) {
				IfBlink = true;
				HitSound.Play();
			}
			else if(!MakeDisOnce) {
				if(Mode) {
					Disappear = Instantiate(Disappear, new Vector3(
						transform.position.x, transform.position.y + Height / 2, transform.position.z - 0.0001f), Quaternion.identity) as GameObject;
					Money = Instantiate(Money, new Vector3( 
						transform.position.x, transform.position.y + Height / 4, transform.position.z), Quaternion.identity) as GameObject;
					Money.name = Money.name.Replace("(Clone)", string.Empty);
				}
				
				DieSound.Play();
				
				MakeDisOnce = true;
				
				Variables.WorkingPillars -= 1;
				Renew = false;
			}
		}
	}
	
	
	protected void DeathPreparations() {
		GetComponent<Renderer>().enabled = false;
		GetComponent<Collider2D>().enabled = false;
		Deathtime += Time.deltaTime;
		
		if(Deathtime >= 0.196f && !DestroyOnce) {
			Destroy(Disappear);
			DestroyOnce = true;
		}
		
		if(Deathtime >= 1) {
			Destroy(Disappear);
			DeathPreparationsDone = true;
			
			Variables.AllEnemies--;
		}
	}
}

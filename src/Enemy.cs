/*
 * Base for enemies: handles the delayed appearance, damage from sword and arrow triggers, the kill
 * effect and money spawn, and the one-second fade before removal. Subclasses call EnemyUpdate each
 * frame, set Dead when HP runs out and destroy themselves once DeathPreparationsDone is true.
 */
using UnityEngine;

public class Enemy : Being {
	
	public AudioSource HitSound;
	public AudioSource DieSound;
	
	private float Deathtime;
	
	protected bool DeathPreparationsDone;
	
	public bool Dead;
	
	public GameObject Appear;
	public GameObject Disappear;
	private bool AppaerOnce;
	private float Wait;
	
	public GameObject Money;
	private bool DestroyOnce;
	
	private bool MakeDisOnce;
	
	protected float Height;
	
	protected void EnemyUpdate() {
		if(Dead) {
			DeathPreparations();
		}
		
		// After 0.45 seconds, except in the scene at build index 2, the enemy becomes visible and
		// collidable once and the Appear effect is removed.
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
			
			CheckIfHit();
		}
		
		if(Death.tag == "Arrow" && !IfBlink) {
			HP -= Death.gameObject.GetComponent<Arrow>().Power;
			
			CheckIfHit();
			
			// An object tagged Boss_003 also ends the arrow that hit it.
			if(tag == "Boss_003") {
				Death.GetComponent<Arrow>().Die();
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
	
	public void CheckIfHit() {
		if(HP > 0) {
			IfBlink = true;
			HitSound.Play();
		}
		else if(!MakeDisOnce){
			Disappear = Instantiate(Disappear, new Vector3(
				transform.position.x, transform.position.y + Height / 2, transform.position.z - 0.0001f), Quaternion.identity) as GameObject;
			Money = Instantiate(Money, new Vector3( 
				transform.position.x, transform.position.y + Height / 4, transform.position.z), Quaternion.identity) as GameObject;
			Money.name = Money.name.Replace("(Clone)", string.Empty);

			DieSound.Play();
					
			MakeDisOnce = true;
		}
	}
}

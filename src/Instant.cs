/*
 * Runs a level's shot budget and ball colors. startlvl picks a random color for the sphere, sets
 * the shot count from the level and shows it. Push fires a ball of that color from the muzzle
 * after a short delay and counts the shot down. Update fails the level once the count reaches
 * zero. Stop and LevelManager.isTransitioning are shared static flags.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
public class Instant : MonoBehaviour {
	
	/// <summary>
	/// True until the first shot finishes. The first shot keeps the color set by startlvl instead
	/// of drawing a new one afterwards.
	/// </summary>
	bool mona=true;
	public int kils=15;
	public bool allo = true;
	/// <summary>
	/// Arms the failure check in Update so levelfailed runs once per level; startlvl re-arms it.
	/// </summary>
	bool nima=true;
	public Transform Muzzle;
	public static float heading;
	GameObject ball;
	public GameObject balls;
	public int rand;
	public Text Kill;
	public GameObject LevelPanel;
	public static int Stop;
	void Start () {
kils=15;
	}
	void Update(){
			if(kils<=0 &&nima&&LevelManager.isTransitioning==0){
				LevelManager.isTransitioning=1;
				nima=false;
				Stop=1;
				GameObject.Find("Directional Light").gameObject.GetComponent<LevelManager>().levelfailed();
			}
		}
		
		  public void startlvl(){
		  
		
		// Range's int upper bound is exclusive, so rand falls in 1..colors; with colors=3 it is 1,
		// 2 or 3.
		rand=  UnityEngine.Random.Range(1, LevelManager.colors+1);
			GameObject.Find("Sphere").gameObject.GetComponent<CheckColorSphere>().Colo = rand;
				GameObject.Find("Sphere").gameObject.GetComponent<CheckColorSphere>().Colo = rand;
				GameObject.Find("Sphere").gameObject.GetComponent<Animator>().SetTrigger("Start");
			// Shots rise by two per level from 12 at level 0 to 24 at level 6, then 25 and 26, and
			// 27 from level 9 to 23. Any other level keeps the previous count.
			if(LevelManager.level==0){
				kils=12;
			}
			if(LevelManager.level==1){
				kils=14;
			}
			if(LevelManager.level==2){
				kils=16;
			}
			if(LevelManager.level==3){
				kils=18;
			}
				if(LevelManager.level==4){
				kils=20;
			}
			if(LevelManager.level==5){
				kils=22;
			}
			if(LevelManager.level==6){
				kils=24;
			}
			if(LevelManager.level==7){
				kils=25;
			}
			if(LevelManager.level==8){
				kils=26;
			}
			if(LevelManager.level==9){
				kils=27;
			}
			if(LevelManager.level==10){
				kils=27;
			}
			if(LevelManager.level==11){
				kils=27;
			}
			if(LevelManager.level==12){
				kils=27;
			}
			if(LevelManager.level==13){
				kils=27;
			}
			if(LevelManager.level==14){
				kils=27;
			}
			if(LevelManager.level==15){
				kils=27;
			}
				if(LevelManager.level==16){
				kils=27;
			}
				if(LevelManager.level==17){
				kils=27;
			}
				if(LevelManager.level==18){
				kils=27;
			}
		
				if(LevelManager.level==19){
				kils=27;
			}
				if(LevelManager.level==20){
				kils=27;
			}
			if(LevelManager.level==21){
				kils=27;
			}if(LevelManager.level==22){
				kils=27;
			}if(LevelManager.level==23){
				kils=27;
			}
			LevelPanel.SetActive(true);
			Kill.text=kils.ToString();
			nima=true;
			Stop=0;
		  }
	public void Push () {
	StartCoroutine(Go());
		
	}
	IEnumerator Go(){
		yield return new WaitForSeconds (0.2f);
		if (!mona){
		// The type is written on the prefab, so the instantiated ball copies the current color.
		balls.GetComponent<moveTo>().type=rand;
		}
			if(mona){
		balls.GetComponent<moveTo>().type=rand;
			
		
			GameObject.Find("Sphere").gameObject.GetComponent<Animator>().SetTrigger("Start");
			
			
			
		
			
		}
		balls.transform.rotation =Quaternion.Euler(Muzzle.transform.rotation.eulerAngles.x+90,Muzzle.transform.rotation.eulerAngles.y,Muzzle.transform.rotation.eulerAngles.z);
		Instantiate(balls,  Muzzle.transform.position + Muzzle.transform.forward, Muzzle.transform.rotation);
		
		// Reaching zero here lets Update fail the level on a later frame.
		kils--;
		Kill.text=kils.ToString();
		
		yield return new WaitForSeconds (0.02f);
		// After the first shot, each shot picks the next color and restarts the sphere animation.
		if (!mona){
	rand=  UnityEngine.Random.Range(1, LevelManager.colors+1);
			GameObject.Find("Sphere").gameObject.GetComponent<CheckColorSphere>().Colo = rand;
				GameObject.Find("Sphere").gameObject.GetComponent<Animator>().SetTrigger("Start");
			
		}
		
		if(mona){
			mona=false;
		}
	}
}

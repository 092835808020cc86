/*
 * Drives a level picker that shows one of 18 level tiles at a time, stepped by left and right
 * touch arrows that wrap at both ends. Start loads the highest unlocked index from player prefs.
 * Every frame, Update wraps the index, hides the neighbouring tiles, and colors the shown tile and
 * enables or disables its startlevel by comparing the index to that unlock value. Each arrow press
 * calls besta, which reads the saved high score for the shown level and shows either the score or
 * a placeholder tile.
 */
using UnityEngine;

public class levelmeneger : MonoBehaviour
{
	public GUITexture left;
	public GUITexture right;
	
	/// <summary>
	/// Index of the shown level; once Update has wrapped it, it stays within 0 to 17 and indexes
	/// the level array.
	/// </summary>
	public float numb;
	
	/// <summary>
	/// Highest level index the player may open; any index above it is drawn locked.
	/// </summary>
	public float canlev;
	
	public GameObject locks;
	
	
	public GameObject bestcomp;
	
	public GameObject act;
	public GameObject deact;
	
	public GameObject best;
	public GameObject tile;
	public string besttext;
	public float besto;
	
	/// <summary>
	/// Level tiles by index; the code reads indices 0 through 17, so it needs at least 18 entries.
	/// </summary>
	public GameObject[] level;
	
	public Color color1;
	public Color color2;
	
	public void Start () {
		// Without a saved key, canlev keeps its inspector value, so that value decides which
		// levels are open on a fresh install.
		if(PlayerPrefs.HasKey("level"))
		{
			save.levo = PlayerPrefs.GetFloat("level");
			canlev = save.levo;
		}
		
		besta();
	}
	
	/// <summary>
	/// For most indices the prefs key is lov followed by the index plus one, so index 4 reads lov5.
	/// With a saved score it hides tile and shows best; with no score it does the reverse.
	/// </summary>
	public void besta ()
	{
		// besta runs right after an arrow changes numb and before Update wraps it, so 18 is
		// handled here like 0, and -1 further down like 17.
		if (numb == 0 || numb == 18){
	if(!PlayerPrefs.HasKey("lov1"))
	{
		tile.active = true;
		best.active = false;
	}
		if(PlayerPrefs.HasKey("lov1"))
		{
		besto = PlayerPrefs.GetFloat("lov1");
		tile.active = false;
		best.active = true;
		}}
		
			if (numb == 9){
	if(!PlayerPrefs.HasKey("lov1"))
	{
		tile.active = true;
		best.active = false;
	}
		if(PlayerPrefs.HasKey("lov1"))
		{
		besto = PlayerPrefs.GetFloat("lov1");
		tile.active = false;
		best.active = true;
		}}
		
		if (numb == 1){
		if(!PlayerPrefs.HasKey("lov2"))
		{
			tile.active = true;
			best.active = false;
		}
			if(PlayerPrefs.HasKey("lov2"))
		{
		besto = PlayerPrefs.GetFloat("lov2");
		tile.active = false;
		best.active = true;
		}
		}
		
		if (numb == 2){
			if(!PlayerPrefs.HasKey("lov3"))
			{
			tile.active = true;
			best.active = false;
			}
				if(PlayerPrefs.HasKey("lov3")){
		besto = PlayerPrefs.GetFloat("lov3");
		tile.active = false;
		best.active = true;
		}
		}
		
		if (numb == 3){
			if(!PlayerPrefs.HasKey("lov4"))
			{
			tile.active = true;
			best.active = false;
			}
				if(PlayerPrefs.HasKey("lov4")){
		besto = PlayerPrefs.GetFloat("lov4");
		tile.active = false;
		best.active = true;
		}
		}
		
		
		if (numb == 4){
			if(!PlayerPrefs.HasKey("lov5"))
			{
			tile.active = true;
			best.active = false;
			}
				if(PlayerPrefs.HasKey("lov5")){
		besto = PlayerPrefs.GetFloat("lov5");
		tile.active = false;
		best.active = true;
		}
		}
		
		if (numb == 5){
			if(!PlayerPrefs.HasKey("lov6"))
			{
			tile.active = true;
			best.active = false;
			}
			if(PlayerPrefs.HasKey("lov6"))
			{
		besto = PlayerPrefs.GetFloat("lov6");
		tile.active = false;
		best.active = true;
		}
		}
		
		if (numb == 6){
			if(!PlayerPrefs.HasKey("lov7"))
			{
			tile.active = true;
			best.active = false;
			}
				if(PlayerPrefs.HasKey("lov7"))
				{
		besto = PlayerPrefs.GetFloat("lov7");
		tile.active = false;
		best.active = true;
		}
		}
		
		if (numb == 7){
		if(!PlayerPrefs.HasKey("lov8"))
		{
		tile.active = true;
		best.active = false;
		}
			if(PlayerPrefs.HasKey("lov8"))
			{
		besto = PlayerPrefs.GetFloat("lov8");
		tile.active = false;
		best.active = true;
		}
		}
		
		if (numb == 8){
		if(!PlayerPrefs.HasKey("lov9"))
		{
		tile.active = true;
		best.active = false;
		}
			if(PlayerPrefs.HasKey("lov9"))
			{
		besto = PlayerPrefs.GetFloat("lov9");
		tile.active = false;
		best.active = true;
		}
		}
		
		if (numb == -1){
		if(!PlayerPrefs.HasKey("lov18"))
		{
		tile.active = true;
		best.active = false;
		}
			if(PlayerPrefs.HasKey("lov18"))
			{
		besto = PlayerPrefs.GetFloat("lov18");
		tile.active = false;
		best.active = true;
		}
		}
		
		if (numb == 9){
		if(!PlayerPrefs.HasKey("lov10"))
		{
		tile.active = true;
		best.active = false;
		}
			if(PlayerPrefs.HasKey("lov10"))
			{
		besto = PlayerPrefs.GetFloat("lov10");
		tile.active = false;
		best.active = true;
		}
		}
		
		if (numb == 10){
		if(!PlayerPrefs.HasKey("lov11"))
		{
		tile.active = true;
		best.active = false;
		}
			if(PlayerPrefs.HasKey("lov11"))
			{
		besto = PlayerPrefs.GetFloat("lov11");
		tile.active = false;
		best.active = true;
		}
		}
		
		if (numb == 11){
		if(!PlayerPrefs.HasKey("lov12"))
		{
		tile.active = true;
		best.active = false;
		}
			if(PlayerPrefs.HasKey("lov12"))
			{
		besto = PlayerPrefs.GetFloat("lov12");
		tile.active = false;
		best.active = true;
		}
		}
		
		if (numb == 12){
		if(!PlayerPrefs.HasKey("lov13"))
		{
		tile.active = true;
		best.active = false;
		}
			if(PlayerPrefs.HasKey("lov13"))
			{
		besto = PlayerPrefs.GetFloat("lov13");
		tile.active = false;
		best.active = true;
		}
		}
		
		if (numb == 13){
		if(!PlayerPrefs.HasKey("lov14"))
		{
		tile.active = true;
		best.active = false;
		}
			if(PlayerPrefs.HasKey("lov14"))
			{
		besto = PlayerPrefs.GetFloat("lov14");
		tile.active = false;
		best.active = true;
		}
		}
		
		if (numb == 14){
		if(!PlayerPrefs.HasKey("lov15"))
		{
		tile.active = true;
		best.active = false;
		}
			if(PlayerPrefs.HasKey("lov15"))
			{
		besto = PlayerPrefs.GetFloat("lov15");
		tile.active = false;
		best.active = true;
		}
		}
		
		
		if (numb == 15){
		if(!PlayerPrefs.HasKey("lov16"))
		{
		tile.active = true;
		best.active = false;
		}
			if(PlayerPrefs.HasKey("lov16"))
			{
		besto = PlayerPrefs.GetFloat("lov16");
		tile.active = false;
		best.active = true;
		}
		}
		
		if (numb == 16){
		if(!PlayerPrefs.HasKey("lov17"))
		{
		tile.active = true;
		best.active = false;
		}
			if(PlayerPrefs.HasKey("lov17"))
			{
		besto = PlayerPrefs.GetFloat("lov17");
		tile.active = false;
		best.active = true;
		}
		}
		
		
		if (numb == 17){
		if(!PlayerPrefs.HasKey("lov18"))
		{
		tile.active = true;
		best.active = false;
		}
		if(PlayerPrefs.HasKey("lov18"))
		{
		besto = PlayerPrefs.GetFloat("lov18");
		tile.active = false;
		best.active = true;
		}
		}
		
		
		// Rounds the score to a whole number; when the key is missing, besto keeps the last value
		// read, but best is hidden then.
		best.guiText.text = "High Score: " + besto.ToString("0");
	}
	
	public void Update () {
		// Wrap around: stepping right from 17 lands on 0, and stepping left from 0 lands on 17.
		if(numb == 18) numb = 0;
		if(numb == -1) numb = 17;
		
		// Example: with canlev 3, indices 0 to 3 get color1 and a working startlevel, while index
		// 4 and up get color2, the lock and a disabled startlevel.
		if(canlev < numb) {
			level[(int)numb].guiTexture.color = color2;
			level[(int)numb].GetComponent<startlevel>().enabled = false;
			locks.active = true;
			act.active = false;
			deact.active = true;
			bestcomp.active = false;
		}
		
		if(canlev >= numb) {
			level[(int)numb].guiTexture.color = color1;
			level[(int)numb].GetComponent<startlevel>().enabled = true;
			locks.active = false;
			act.active = true;
			deact.active = false;
			bestcomp.active = true;
		}
		
		// Shows only the current tile and hides both neighbours, so a step either way leaves no
		// old tile visible; the end cases below hide the wrapped neighbours.
		level[(int)numb].active = true;
		if(numb > 0) level[(int)(numb - 1)].active = false;
		if(numb < 17) level[(int)(numb + 1)].active = false;
		if(numb == 17) {
			level[16].active = false;
			level[0].active = false;
		}
		
		if(numb == 0) {
			level[1].active = false;
			level[17].active = false;
		}
		
		// Each touch that begins on an arrow moves one step and refreshes the high score; the wrap
		// waits until the next frame.
		if( Input.touches.Length <= 0 ) {
            return;
        }
		
	    for(var n = 0; n < Input.touchCount; n++) {
           if(right.HitTest(Input.GetTouch(n).position)) {
                if(Input.GetTouch(n).phase ==  TouchPhase.Began) {
					numb++;
					besta();
                }
            }
			
			if(left.HitTest(Input.GetTouch(n).position)) {
                if(Input.GetTouch(n).phase ==  TouchPhase.Began) {
					numb--;
					besta();
                }
            }
        }
	}
}

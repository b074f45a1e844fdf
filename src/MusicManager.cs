using UnityEngine;
using System.Collections;
using System.Collections.Generic;

//
// This script will make decissions on when and how to play music.
//
public class MusicManager : MonoBehaviour {
	private int m_StopBattleMusicCoroutineID = 0;
	private List<IBrain> m_Brains = new List<IBrain>(15);

	private int m_CombatantsInBattle = 0;
	private bool m_WantToRun = false;

	static private AudioManager.MusicType m_BattleCategoryID = AudioManager.MusicType.None;
	static private AudioManager.MusicType m_AmbientCategoryID = AudioManager.MusicType.Ambient;
	static private AudioManager.MusicType m_ActuallyPlaying = AudioManager.MusicType.None;

	public int m_BigBattleCountMin = 4;
	public int m_BigBattleCountMax = 6;
	static readonly int MINIMAL_COUNT = 3;
	//////////////////////////////////////////////////////////////////////////

	//
	// @MonoBehaviour
	//
	void Awake () {
		m_AmbientCategoryID = AudioManager.MusicType.None;
		m_BattleCategoryID = AudioManager.MusicType.None;
		m_ActuallyPlaying = AudioManager.MusicType.None;
	}//

	void OnEnable(){
		BattleManager.OnBattleUpdate += OnBattleUpdate;
		m_WantToRun = true;
		StartCoroutine( HandleMusic() );
	}//

	void OnDisable(){
		m_WantToRun = false;
		BattleManager.OnBattleUpdate -= OnBattleUpdate;
		AudioManager.PlayMusic( AudioManager.MusicType.None );
		m_ActuallyPlaying = AudioManager.MusicType.None;
	}//
	//////////////////////////////////////////////////////////////////////////

	//
	// BattleManager notification @Unity_Thread
	//
	private void OnBattleUpdate(int inCombatants){
		m_StopBattleMusicCoroutineID++;
		int combatants = GetCombatants( inCombatants );
		bool newCombatantAdded = m_CombatantsInBattle < combatants;
		bool playBattleHigh = AudioManager.CanPlayBattleHigh() && newCombatantAdded && CanPlayBigBattleMusic( combatants );

		if (combatants == 0 && (IsPlayingBattleMusic() || m_BattleCategoryID != AudioManager.MusicType.None)) {
			StartCoroutine( StopBattleMusicDelayed( m_StopBattleMusicCoroutineID ) );
		}
		else if (AudioManager.CanPlayBattleLow() && combatants >= MINIMAL_COUNT && !playBattleHigh && !IsPlayingBattleMusic()) {
			PlayBattleMusic( AudioManager.MusicType.BattleLow );
		}
		else if (playBattleHigh && !IsPlayingBattleMusic( AudioManager.MusicType.BattleHigh )) {
			PlayBattleMusic( AudioManager.MusicType.BattleHigh );
		}

		if (newCombatantAdded || combatants == 0) {
			m_CombatantsInBattle = combatants;
		}
	}//

	private int GetCombatants( int inCombatants ){
		if (inCombatants == 0) {
			return 0;
		}
		GroupManager.GetAgents( ref m_Brains, GroupManager.Side.Enemy );
		List<IBrain> selectsFromNumberOfBrains = m_Brains.FindAll( (b) => { return b.IsActive(); } );
		return selectsFromNumberOfBrains.Count;
	}//


	//
	// Stops playing battle music after given amount of seconds
	//
	private IEnumerator StopBattleMusicDelayed( int inBattleUpdateID ){
		yield return new WaitForSeconds( 10f );
		if (m_StopBattleMusicCoroutineID == inBattleUpdateID) {
			MusicManager.StopBattleMusic();
		}
		yield break;
	}//
	//////////////////////////////////////////////////////////////////////////

	//
	// uses coroutine to avoid expensive Update(), selects what music to play
	//
	private IEnumerator HandleMusic(){
		while(m_WantToRun){
			AudioManager.MusicType selected_music = SelectMusicToPlay();
			if (selected_music != m_ActuallyPlaying) {
				m_ActuallyPlaying = selected_music;
				float wait = 0f;
				/// handle switching of music
				if (AudioManager.IsMusicPlaying()) { //if some music is playing....
					wait += AudioManager.m_FadeOutDuration;
				}
				if (selected_music != AudioManager.MusicType.None) {
					wait += AudioManager.m_FadeInDuration;
					/// make the music play
					AudioManager.PlayMusic( selected_music );
				}
				else{
					AudioManager.PlayMusic( AudioManager.MusicType.None );
				}
				yield return new WaitForSeconds(wait+5f);
			}
			yield return new WaitForSeconds(0.5f);
		}
		yield break;
	}//

	//
	// chooses what music to play
	//
	private AudioManager.MusicType SelectMusicToPlay(){
		if (m_BattleCategoryID != AudioManager.MusicType.None)
			return m_BattleCategoryID;
		if (m_AmbientCategoryID != AudioManager.MusicType.None)
			return m_AmbientCategoryID;
		return AudioManager.MusicType.None;
	}//
	////////////////////////////////////////////////////////////////////////// Ambient API

	//
	// Starts playing given ambient music and continues playing until a new ambient
	// music is selected or battle music starts.
	//
	static public bool PlayAmbientMusic( AudioManager.MusicType inCategoryID ){
		m_AmbientCategoryID = inCategoryID;
		return true;
	}//

	//
	// Return true if the selected ambient music matches what is being played now.
	//
	static public bool IsPlayingAmbientMusic(){
		return m_AmbientCategoryID == m_ActuallyPlaying;
	}//

	//
	// Stops playing Ambient music.
	//
	static public void StopAmbientMusic(){
		m_AmbientCategoryID = AudioManager.MusicType.None;
	}//
	////////////////////////////////////////////////////////////////////////// Battle API

	//
	// Returns true if actually playing battle music
	//
	private bool IsPlayingBattleMusic(){
		return m_ActuallyPlaying == AudioManager.MusicType.BattleLow || m_ActuallyPlaying == AudioManager.MusicType.BattleHigh;
	}//

	private static bool IsPlayingBattleMusic( AudioManager.MusicType inCategory ){
		return m_BattleCategoryID == m_ActuallyPlaying && inCategory == m_BattleCategoryID;
	}//

	//
	// Starts playing given battle music and continues until it is stopped
	// or a new battle music is selected.
	//
	static private bool PlayBattleMusic( AudioManager.MusicType inCategoryID ){
		m_BattleCategoryID = inCategoryID;
		return true;
	}//

	//
	// Stops playing Battle music.
	//
	static private void StopBattleMusic(){
		m_BattleCategoryID = AudioManager.MusicType.None;
	}//


	//
	// returns true when can play big battle music
	//
	private bool CanPlayBigBattleMusic( int inCount ){
		float min = AudioManager.GetBattleRangeMin();
		float max = AudioManager.GetBattleRangeMax();
		if (min < 0f) min = (float)m_BigBattleCountMin;
		if (max < 0f) max = (float)m_BigBattleCountMax;

		float prob = ((float)inCount - min) / (max - min);
		prob = Mathf.Clamp01( prob );

		return Random.Range(0f, 1f) <= prob;
	}//
}

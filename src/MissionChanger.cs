/*
 * Ends the level through LevelLoader.FinishLevelAndShowStats when a collider on layer 30 enters
 * its trigger or DoOneShot fires. m_Used blocks any repeat. Awake hides its renderer and throws if
 * no level is set.
 */
using UnityEngine;

public class MissionChanger : OneShotMonoBehaviour
{	
	private bool m_Used = false;
	
	public LevelLoaderData.Levels m_Level;
	
	private void	Awake()
	{
		if(renderer != null)
		{
			renderer.enabled = false;
		}
		
		if(m_Level == LevelLoaderData.Levels.NUL)
		{
			enabled = false;
			
			throw new System.Exception("No level specified in MissionChanger!");
		}
	}
	
	void OnTriggerEnter(Collider inOther)
	{
		if(inOther.gameObject.layer != 30)
		{
			return;
		}
		
		ChangeLevel();
	}
	
	public override void DoOneShot()
	{
		ChangeLevel();
	}
	
	void ChangeLevel()
	{
		if(m_Used == true)
		{
			return;
		}
		
		m_Used = true;
		
		LevelLoader.FinishLevelAndShowStats(m_Level);
	}
};

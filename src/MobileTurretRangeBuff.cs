/*
 * Lengthens the walker turret's beam and its AI engagement ranges. Awake hooks the firing state's
 * entry so each beam's maximum distance is tripled, then rewrites the ranges of two AI skill
 * drivers on the turret master prefab.
 */
using BepInEx;
using RoR2;
using UnityEngine;
using EntityStates;
using RoR2.CharacterAI;
using On.EntityStates.EngiTurret.EngiTurretWeapon;

namespace Evreria
{
	[BepInDependency("com.bepis.r2api", BepInDependency.DependencyFlags.SoftDependency)]
	[BepInPlugin("com.Evreria.MobileTurretRangeBuff", "MobileTurretRangeBuff and if we see this exact name on Thunderstore we will deprecate your mod", "1.0.0")]
	public class MobileTurretRangeBuff : BaseUnityPlugin
	{
		public void Awake()
		{
			
			
			this.Logger.LogInfo("Loaded MobileTurretRangebuff!");
			On.EntityStates.EngiTurret.EngiTurretWeapon.FireBeam.OnEnter += FireBeam_OnEnter;

			// Editing the loaded prefab itself means turrets spawned from it afterward carry the
			// new distances.
			GameObject MobileTurretMaster = Resources.Load<GameObject>("Prefabs/CharacterMasters/EngiWalkerTurretMaster");
			foreach (RoR2.CharacterAI.AISkillDriver AiSkillDriver in MobileTurretMaster.GetComponentsInChildren<RoR2.CharacterAI.AISkillDriver>())
			{
				if (AiSkillDriver.customName == "ChaseAndFireAtEnemy")
				{
					// Chasing now spans 45 to 75 and strafing 0 to 45, so the two bands meet at
					// 45.
					AiSkillDriver.maxDistance = 75;
					AiSkillDriver.minDistance = 45;
				}
				if (AiSkillDriver.customName == "StrafeAndFireAtEnemy")
				{
					AiSkillDriver.maxDistance = 45;
					AiSkillDriver.minDistance = 0;
				}
			
				
				

			}
			
						
		}


		private void FireBeam_OnEnter(On.EntityStates.EngiTurret.EngiTurretWeapon.FireBeam.orig_OnEnter orig, EntityStates.EngiTurret.EngiTurretWeapon.FireBeam self)
		{
			bool once = false;
			if (!once)
			{
				once = true;
				// once is local, so this runs on every entry, and scaling before orig lets the
				// original OnEnter use the tripled range.
				self.maxDistance *= 3f;

			}
			orig(self);
		}
		

		


	}
}

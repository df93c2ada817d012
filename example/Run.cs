#:project ../src
using EntityStates.EngiTurret.EngiTurretWeapon;
using RoR2.CharacterAI;
using UnityEngine;

// The host's part: loads the plugin, lists the walker turret's drivers, fires a beam.
new Evreria.MobileTurretRangeBuff().Awake();
foreach (AISkillDriver driver in Resources.Load<GameObject>("Prefabs/CharacterMasters/EngiWalkerTurretMaster").GetComponentsInChildren<AISkillDriver>())
{
	Console.WriteLine(driver.customName + ": " + driver.minDistance + "-" + driver.maxDistance);
}
new FireBeam { maxDistance = float.Parse(args[0]) }.OnEnter();

// Stand-in for the game host (BepInEx, Unity, the game and its MMHOOK hooks): only what the plugin calls.
using System;
using System.Collections.Generic;
using System.Linq;
using RoR2.CharacterAI;
using State = EntityStates.EngiTurret.EngiTurretWeapon.FireBeam;

namespace BepInEx
{
	public class BepInPlugin : Attribute
	{
		public BepInPlugin(string guid, string name, string version) { }
	}

	public class BepInDependency : Attribute
	{
		public enum DependencyFlags { SoftDependency }

		public BepInDependency(string guid, DependencyFlags flags) { }
	}

	public class BaseUnityPlugin
	{
		public LogSource Logger = new LogSource();
	}

	public class LogSource
	{
		public void LogInfo(object data)
		{
			Console.WriteLine(data);
		}
	}
}

namespace UnityEngine
{
	public class GameObject
	{
		public List<object> Components = new List<object>();

		public T[] GetComponentsInChildren<T>()
		{
			return Components.OfType<T>().ToArray();
		}
	}

	public static class Resources
	{
		// Drivers' ranges left at 0.
		public static Dictionary<string, object> Prefabs = new Dictionary<string, object>
		{
			["Prefabs/CharacterMasters/EngiWalkerTurretMaster"] = new GameObject { Components = { new AISkillDriver { customName = "ChaseAndFireAtEnemy" }, new AISkillDriver { customName = "StrafeAndFireAtEnemy" } } }
		};

		/// <summary>
		/// A path missing from Prefabs throws KeyNotFoundException in this stub, unlike Unity,
		/// which returns null.
		/// </summary>
		public static T Load<T>(string path)
		{
			return (T)Prefabs[path];
		}
	}
}

namespace RoR2.CharacterAI
{
	public class AISkillDriver
	{
		public string customName;
		public float minDistance;
		public float maxDistance;
	}
}

namespace EntityStates.EngiTurret.EngiTurretWeapon
{
	public class FireBeam
	{
		public float maxDistance;

		public void OnEnter()
		{
			// With no hook attached, OnEnter is null and this call throws, unlike MMHOOK, where
			// the state's own OnEnter still runs.
			On.EntityStates.EngiTurret.EngiTurretWeapon.FireBeam.OnEnter(Fire, this);
		}

		// The state's own OnEnter.
		private static void Fire(FireBeam self)
		{
			Console.WriteLine("FireBeam reaches " + self.maxDistance);
		}
	}
}

namespace On.EntityStates.EngiTurret.EngiTurretWeapon
{
	public static class FireBeam
	{
		public delegate void orig_OnEnter(State self);

		public delegate void hook_OnEnter(orig_OnEnter orig, State self);

		public static hook_OnEnter OnEnter;
	}
}

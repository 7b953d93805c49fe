/// <summary>
/// Declares serializable enums with explicit integer values for detail levels, quality tiers, jump
/// movement transfer modes, foot types, and depth-of-field quality and resolution.
/// </summary>
[System.SerializableAttribute()]
[UnityEngine.AddComponentMenu("Scripts/Misc/LevelOfDetail")]
public enum LOD_LEVEL {
		LOD0 = 0,
		LOD1 = 1,
		LOD2 = 2,
}

[System.SerializableAttribute()]
public enum Quality {
		Lowest = 100,
		Poor = 190,
		Low = 200,
		Medium = 210,
		High = 300,
		Highest = 500,
}

[System.SerializableAttribute()]
public enum MovementTransferOnJump {
		None = 0,
		InitTransfer = 1,
		PermaTransfer = 2,
		PermaLocked = 3,
}

[System.SerializableAttribute()]
public enum FootType {
		Player = 0,
		Mech = 1,
		Spider = 2,
}

[System.SerializableAttribute()]
public enum DofQualitySetting {
		OnlyBackground = 1,
		BackgroundAndForeground = 2,
}

[System.SerializableAttribute()]
public enum DofResolution {
		/// <summary>
		/// Here larger values pair with lower settings: High is 2 and Low is 4.
		/// </summary>
		High = 2,
		Medium = 3,
		Low = 4,
}

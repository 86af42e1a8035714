/*
 * Ways movement can carry over into a jump, with explicit integer values.
 */
using UnityEngine;

[System.Serializable]
public enum MovementTransferOnJump {
	None = 0,
	InitTransfer = 1,
	PermaTransfer = 2,
	PermaLocked = 3,
}

/*
 * Movement states, each pinned to an explicit integer value.
 */
using UnityEngine;

[System.Serializable]
public enum CharacterState {
	Idle = 0,
	Walking = 1,
	Trotting = 2,
	Running = 3,
	Jumping = 4,
}

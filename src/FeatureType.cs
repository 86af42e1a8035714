/*
 * Terrain feature kinds, each pinned to an explicit integer value.
 */
using UnityEngine;

[System.Serializable]
public enum FeatureType {
	Mountains = 0,
	Hills = 1,
	Plateaus = 2,
}

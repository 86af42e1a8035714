using UnityEngine;

/// <summary>
/// Carries LevelGraphics toward its own target, the counterpart of hereketsaga; Geri and ireli
/// switch the two.
/// </summary>
public class hereketsola : ekshereketeffekti {
}

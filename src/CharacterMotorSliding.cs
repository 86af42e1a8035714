using System;

/// <summary>
/// A serializable settings holder, shown nested in the inspector of its owner. The constructor sets
/// the same defaults as the field initializers.
/// </summary>
[Serializable]
public class CharacterMotorSliding
{
	public bool enabled;//Eer true ise sliding e kopma durumlarda CharacterMotor a iin yapabilir demenin gerei
	
	
	public float slidingSpeed = 15;//ZEMNN AIILIINA BALI KAYMALARDA ALAKADAR SLIDING SPEED VALUE VE KONTROL EDER..
	
	public float sidewaysControl = 1.0f;//EN NEML KISIM KAYMALARDA YN KONTROL CIVARI KAYIN DAHA KLOLMASI YA DA TRAFMASI EKLEMENN KOLAYCA KONTROL EDLECEK ALAN
	
	public float speedControl = 0.4f;//Kaymalarda deceleration..
	
	public CharacterMotorSliding()
	{
		enabled = true;
		slidingSpeed = 15;
		sidewaysControl = 1.0f;
		speedControl = 0.4f;
	}
}

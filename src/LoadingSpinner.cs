using UnityEngine;

public class LoadingSpinner:MonoBehaviour
{
	public bool loading;//ykleme eklin gsterilirken scriptimizi bununla kontrol ederiz
	public Texture loadingTexture;//ykleme atmosferini bu texture ile gsteririz
	public float size;//texturemizin boyutlar
	float rotAngle;//resim dnecek yn
	public float rotSpeed;//dnme hz
	
	/// <summary>
	/// Size is in GUI pixels and rotSpeed is in degrees per second.
	/// </summary>
	public LoadingSpinner():base()
	{
		size = 70f;//texturemizin boyutlar (hatta bu kadar da byk oldu)
		rotSpeed = 300f;//resmimiz hzl dnsn
	}
	
	
	public virtual void Update()
	{
		// At 60 fps, deltaTime is about 0.0167, so the icon turns about 5 degrees per frame.
		if(loading){rotAngle += rotSpeed * Time.deltaTime;
		}//ykleme eklimiz zamanla dnsn..
	}
	
	
	public virtual void OnGUI()
	{
		if(loading)
		{//sadece loading true ise arka planda oynayacak texture gzksn..
			
			Vector2 center = new Vector2(Screen.width/2,Screen.height/2);//ekran ortas...
			// The modulo keeps the angle within 0 to 360 as rotAngle grows.
			GUIUtility.RotateAroundPivot(rotAngle%360,center);//ekran ortasndan dnmeye balayacak
			// This centres the texture. On an 800x480 screen with size 70, the rect starts at
			// 365,205.
			GUI.DrawTexture(new Rect((Screen.width-size)/2,(Screen.height - size)/2,size,size),loadingTexture);//texturemizin boyutlar asndan yani grafiksel boyutlu belirledi grafik ise ekrann ortas..
		}
	}
}

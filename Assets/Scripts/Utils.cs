using UnityEngine;

public class Utils {



	//*****************************
	//metodos estaticos de apoio 

	// Restricao de posicao X em relacao a resolucao
	public static float getX (float valX) {
		// Maps a 960-wide layout coordinate to screen pixels, e.g. 480 on a 1920-wide screen gives
		// 960.
		float tmp = (valX * 100.0f) / 960.0f;
		return (tmp * Screen.width) / 100.0f;
		
	}
	
	
	// Restricao de posicao Y em relacao a resolucao
	public static float getY(float valY) {
		// Same idea against a 640-high reference, e.g. 320 on a 1080-high screen gives 540.
		float tmp = (valY * 100.0f) / 640.0f;
		return (tmp * Screen.height) / 100.0f;        
	}
	
	
	public bool isBackKeyPressed()
	{
		return Input.GetKeyDown(KeyCode.Escape);
	}
	

	public static float percX (float valX) {
		float tmp = (valX * 100.0f) / 960.0f;
		return (tmp * Screen.width) / 100.0f;
		
	}
	
	
	// Restricao de posicao Y em relacao a resolucao
	public static float percY(float valY) {
		float tmp = (valY * 100.0f) / 640.0f;
		return (tmp * Screen.height) / 100.0f;        
	}


	//Restrição V3
	public static Vector3 getVector3(Vector3 vect){
		// Only x changes: it is scaled by the device aspect ratio over 3:2, so on 16:9 an x of 3
		// becomes about 3.56.
		vect.x =(vect.x * 640.0f) / 960.0f * Screen.width / Screen.height;
		return vect;
	}

	//multiresolução de objetos
	public static void makeMultiresObject(Transform obj){

		//escala
		float scaleMultiresX = obj.localScale.x;
		float scaleMultiresFinishX = (scaleMultiresX * 640.0f) / 960.0f * Screen.width / Screen.height;
		// Only the x scale is written back.
		obj.localScale = new Vector3(scaleMultiresFinishX, obj.localScale.y, obj.localScale.z);


		//posicao
		float positionMultiresObjX = obj.localPosition.x;
		// Position x gets the same aspect factor as the scale, so the object keeps its spot
		// relative to the widened view.
		float positionMultiresFinishX = ( positionMultiresObjX * 640.0f / 960.0f) * Screen.width / Screen.height;
		obj.localPosition = new Vector3(positionMultiresFinishX, obj.localPosition.y, obj.localPosition.z);
	
	}//makeMultiresObject


	//pegar x multiresolucao
	public static float getMultiObjectX(Transform obj){
		float scaleMultiresX = obj.localScale.x;
		return (scaleMultiresX * 640.0f) / 960.0f * Screen.width / Screen.height;
	}

	//pegar y multiresolucao
	public static float getMultiObjectY(Transform obj){
		float scaleMultiresY = obj.localScale.y;
		return (scaleMultiresY * 960.0f) / 640.0f * Screen.width / Screen.height;
	}

	//pegar posxmultiresolucao
	public static float getMultiObjPosX(float x){
		return x * 640.0f / 960.0f * Screen.width / Screen.height;
	}


	// verifica se tem acesso a internet - android
	public static bool isInternetConnected() {
			//pegando status
			bool temAcessoInternet = false;
            // Either carrier data or local network counts as online; reachability alone does not
            // prove a request will succeed.
            if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork ||
                    Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork) {
				//trata se tiver acesso
               temAcessoInternet = true;
            }
				//trata se nao tiver acesso	
				return temAcessoInternet;
	}

}

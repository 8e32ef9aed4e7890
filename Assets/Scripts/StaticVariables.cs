public class StaticVariables {

	// Puts the game's statics back to a new game's values.
	public static void ResetFunction(){
		GameManeger.score = 0;
		ButtonDialog.pauseBool = false;
	}

}

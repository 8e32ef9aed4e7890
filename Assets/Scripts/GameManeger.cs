public class GameManeger {

	// Running score of the game, one point for each object the shark strikes.
	public static int score = 0;

}

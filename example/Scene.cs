// Plays the engine's part: makes the scripts and calls them as Unity would.
using System;
using UnityEngine;
public static class Scene {
	public static void  Main (string[] args){
		CheckInternet check = new CheckInternet();
		check.internetText = new TextMesh();
		check.Awake();
		MoveY move = new MoveY();
		move.speed = double.Parse(args[0]);
		move.OnEnable();
		Time.deltaTime = 1f/60;
		for(int frame = 1; frame <= 600; frame++){
			move.Update();
			if(frame % 60 == 0)
				Console.WriteLine(move.transform.position.y.ToString("F1"));
			System.Threading.Thread.Sleep(16);
		}
		Console.WriteLine("internet: " + check.internetText.text);
	}
}

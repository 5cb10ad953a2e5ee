/*
 * Probes a public web page once when the component awakes, showing "true" or "false" in a TextMesh
 * and returning the same result from the task.
 */
using System;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using UnityEngine;
[Serializable]
public class CheckInternet : MonoBehaviour {
public TextMesh internetText;
public virtual void  Awake (){
		// Not awaited, so Awake returns at once and the label changes when the request completes.
		CheckForInternetConnection();
	}
public virtual async Task<bool>  CheckForInternetConnection (){
		WebClient client = null;
		Stream stream = null;

		try{
		client =new WebClient();
		// Awaits until the page responds or fails; any exception counts as no connection.
		stream = await client.OpenReadTaskAsync("http://www.google.com");
			internetText.text = "true";
		return true;
		}catch(Exception){
			internetText.text = "false";
		return false;
		}finally{
		if(client!=null)
			client.Dispose();
		if(stream!=null)
			stream.Dispose();
		}

	}
public virtual void  Update (){
}
public virtual void  Main (){
		
}
}

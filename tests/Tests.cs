/*
 * Tests drive the scripts by hand: MoveY through OnEnable and Update with a fixed Time.deltaTime,
 * and CheckInternet against a local listener posing as the web proxy, which first answers 200 and
 * then is stopped.
 */
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using UnityEngine;
using Xunit;
public class Tests {
	[Fact]
	public virtual void  MoveYRisesThenWraps (){
		MoveY move = new MoveY();
		move.speed = 2;
		move.OnEnable();
		Time.deltaTime = 5;
		move.Update();
		Assert.Equal(1071.7f, move.transform.position.y);
		move.Update();
		Assert.Equal(-90f, move.transform.localPosition.y);
	}
	[Fact]
	public virtual void  CheckInternetShowsWhetherPageAnswers (){
		TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
		listener.Start();
		// Port 0 lets the OS pick a free port, and the default proxy sends the check's request to
		// it.
		WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
		CheckInternet check = new CheckInternet();
		check.internetText = new TextMesh();
		Task<bool> answer = check.CheckForInternetConnection();
		Task.Run(() => {
			using(Socket client = listener.AcceptSocket()){
				// Reads the request before replying.
				client.Receive(new byte[4096]);
				client.Send("HTTP/1.1 200 OK\r\n\r\n"u8);
			}
		});
		Assert.True(answer.Result);
		Assert.Equal("true", check.internetText.text);
		listener.Stop();
		// With the listener stopped, the proxy connection fails.
		Assert.False(check.CheckForInternetConnection().Result);
		Assert.Equal("false", check.internetText.text);
	}
}

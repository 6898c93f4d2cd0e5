/*
 * Base handler type whose Handle only logs a message through SimpleThreadPool.Log; subtypes can
 * override it.
 */
using System;
using UnityEngine;



using WinRTBridge;

[Serializable]
public class Transmitter{
	public Transmitter() {
	}

	protected internal Transmitter(System.UIntPtr dummy) {
	}

	public virtual void Handle(Http request, string fileName) {
		SimpleThreadPool.Log("Abstract Transmitter::Handle() call");
	}
}

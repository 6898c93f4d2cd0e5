/*
 * A contract for sending build plates, with operations to cancel, check cancel status, and close.
 */
using UnityEngine;
using UnityEngine.UI;
using P31RestKit;


public interface Uploader {
	// interface functions
	void SendBuildPlates();
	void Cancel();
	bool IsCanceling();
	void Close();
}

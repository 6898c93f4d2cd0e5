/*
 * A contract for fetching part meshes, part data, displacement maps and scene objects by kit and
 * item IDs.
 */
using UnityEngine;

public interface IInventory {
	DispMap GetDispMap(int kitID, int itemID, int ltd);
	PartMesh GetPart(int kitID, int itemID, int subdivLev, Inv.PartFlags flags);
	PartData GetPartData(int kitID, int itemID);
	GameObject GetPartObject(int kitID, int itemID);
	bool IsPartReady(int kitID, int itemID, int subdivLevel);
	void Purge();
}

using System.Collections.Generic;
using System;
using UnityEngine;

/// <summary>
/// Static cache of every saved creation. structureData, metaData, names, otherData and both history
/// lists are parallel and indexed by file position, so any insert or remove must touch all of them
/// at the same index.
/// </summary>
[Serializable]
public class StructureLoader: MonoBehaviour
{
	// Stored File Data
	[NonSerialized] private static bool hasLoaded;
	
	// List of creations: list of parts: dictionary of part properties 
	[NonSerialized] private static List<List<Dictionary<string, object>>> structureData;
	
	// Each metaData dict should contain a 'modelID' or 'blueprintID' int key
	[NonSerialized] private static List<Dictionary<string, object>> metaData;
	[NonSerialized] private static List<string> names;
	// dict of various state data
	[NonSerialized] private static List<Dictionary<string, object>> otherData;
	
	// [creation][version][part][part keys]
	[NonSerialized] private static List<List<List<Dictionary<string, object>>>> structureDataHistory;
	[NonSerialized] private static List<int> historyPosition;

	// Creation List Cache
	[NonSerialized] private static List<int> modelIDs;
	[NonSerialized] private static List<int> blueprintIDs;
	[NonSerialized] private static List<int> kitIDs;
	[NonSerialized] private static List<string> modelNames;
	[NonSerialized] private static List<string> blueprintNames;
	[NonSerialized] private static List<string> kitNames;
	

	/// <summary>
	/// The first call to any of these getters loads from FileControl. CleanSave clears hasLoaded,
	/// so the next getter call reloads.
	/// </summary>
	public static List<int> GetCreationIDs()
	{
		if (!hasLoaded)
		{
			LoadSaveData();
			hasLoaded = true;
		}

		return modelIDs;

	}
	
	public static List<int> GetBlueprintIDs()
	{
		if (!hasLoaded)
		{
			LoadSaveData();
			hasLoaded = true;
		}

		return blueprintIDs;
	}

	public static List<string> GetCreationNames()
	{
		if (!hasLoaded)
		{
			LoadSaveData();
			hasLoaded = true;
		}

		return modelNames;
	}

	public static List<string> GetBlueprintNames()
	{
		if (!hasLoaded)
		{
			LoadSaveData();
			hasLoaded = true;
		}

		return blueprintNames;
	}

	public static List<string> GetKitNames()
	{
		if (!hasLoaded)
		{
			LoadSaveData();
			hasLoaded = true;
		}

		return kitNames;
	}

	/// <summary>
	/// Returns an index into the parallel lists, or -1 when no entry has this modelID.
	/// </summary>
	public static int GetCreationIndex(int modelID)
	{
		for (int i = 0; i < metaData.Count; i++)
		{
			if (metaData[i].ContainsKey("modelID") && (int)metaData[i]["modelID"] == modelID)
			{
				return i;
			}
		}
		
		Debug.Log("modelID " + modelID + " not found.");
		return -1;
	}

	public static int GetBlueprintIndex(int modelID)
	{
		for (int i = 0; i < metaData.Count; i++)
		{
			if (metaData[i].ContainsKey("blueprintID") && (int)metaData[i]["blueprintID"] == modelID)
			{
				return i;
			}
		}
		
		Debug.Log("blueprintID " + modelID + " not found.");
		return -1;
	}

	public static int GetKitIndex(int modelID)
	{
		for (int i = 0; i < metaData.Count; i++)
		{
			if (metaData[i].ContainsKey("kitID") && (int)metaData[i]["kitID"] == modelID)
			{
				return i;
			}
		}
		
		Debug.Log("kitID " + modelID + " not found.");
		return -1;
	}

	/// <summary>
	/// Only the first entry with a matching name is used. Returns -1 when no blueprint has that
	/// name.
	/// </summary>
	public static int GetBlueprintIDFromName(string name)
	{
		for (int i = 0; i < names.Count; i++)
		{
			if (names[i] == name && metaData[i].ContainsKey("blueprintID"))
			{
				return (int)metaData[i]["blueprintID"];
			}
		}

		return -1;
	}

	/// <summary>
	/// Depends on blueprintIDs and blueprintNames being filled in step in LoadSaveData. Returns ""
	/// for an unknown ID.
	/// </summary>
	public static string GetBlueprintNameFromID(int id)
	{
		for (int i = 0; i < blueprintIDs.Count; i++)
		{
			if (blueprintIDs[i] == id)
			{
				return blueprintNames[i];
			}
		}

		return "";
	}

	public static void LogMetaData()
	{
		int i = 0;
		for (int j = 0; j < names.Count; j++)
		{
			Debug.Log("" + i++ + names[j]);
		}

		for (int k = 0; k < metaData.Count; k++)
		{
			foreach (var key in metaData[k].Keys)
			{
				Debug.Log("metaData " + k + ": " + key + " " + metaData[k][key]);
			}
		}
	}

	/// <summary>
	/// An entry with neither modelID nor blueprintID only logs here. It stays in the parallel lists
	/// but appears in neither ID cache.
	/// </summary>
	private static void LoadSaveData()
	{
		// load the data
		structureData = new List<List<Dictionary<string, object>>>(FileControl.GetStructureData(true));
		metaData = new List<Dictionary<string, object>>(FileControl.GetMetaData(false));
		names = new List<string>(FileControl.GetFileNameList(false));
		otherData = new List<Dictionary<string, object>>(FileControl.GetOtherData(false));
		
		modelIDs = new List<int>();
		blueprintIDs = new List<int>();
		kitIDs = new List<int>();
		
		modelNames = new List<string>();
		blueprintNames = new List<string>();

		
		for (int i = 0; i < metaData.Count; i++)
		{
			if (metaData[i].ContainsKey("modelID"))
			{
				modelIDs.Add((int) metaData[i]["modelID"]);
				modelNames.Add(names[i]);
			}
			else if (metaData[i].ContainsKey("blueprintID"))
			{
				blueprintIDs.Add((int) metaData[i]["blueprintID"]);
				blueprintNames.Add(names[i]);
			}
			else
			{
				Debug.Log("No model or blueprint or kit found in index " + metaData.IndexOf(metaData[i]) + ".");
			}
		}

		kitNames = new List<string>();

		TextAsset[] asstes = Resources.LoadAll<TextAsset>("Kits/KitLists");
		foreach(var asset in asstes)
		{
		   kitNames.Add(asset.name);
		}
		// Every creation's history starts as a single entry, its loaded structure, at position 0.
		structureDataHistory = new List<List<List<Dictionary<string, object>>>>();
		historyPosition = new List<int>();
		for (int i = 0; i < structureData.Count; i++)
		{
			structureDataHistory.Add(new List<List<Dictionary<string, object>>>());
			structureDataHistory[i].Add(structureData[i]);
			historyPosition.Add(0);
		}
	}

	/// <summary>
	/// Blueprint entries are not counted.
	/// </summary>
	public static int GetNumCreations()
	{
		int result = default(int);
		for (int i = 0; i < metaData.Count; i++)
		{
			if (metaData[i].ContainsKey("modelID"))
			{
				result++;
			}
		}
		return result;
	}

	/// <summary>
	/// There is no -1 check, so an unknown modelID makes the list access throw.
	/// GetCreationStructure returns null instead.
	/// </summary>
	public static List<Dictionary<string, object>> GetStructureData(int modelID)
	{
		int index = GetCreationIndex(modelID);
		return structureData[index];
	}
	
	public static List<Dictionary<string, object>> GetCreationStructure(int modelID)
	{
		int index = GetCreationIndex(modelID);
		if (index < 0)
		{
			return null;
		}
		return structureData[index];
	}

	public static void ExportActiveStructure()
	{
		int index = GetCreationIndex(StateControl.activeBotControl.modelID);
	}

	public static BotControl LoadCreation(int modelID)
	{
		int index = GetCreationIndex(modelID);
		return LoadFromStructureData(structureData[index], metaData[index], otherData[index]);
	}

	// Construct the part-object hierarchy
	private static BotControl LoadFromStructureData(List<Dictionary<string, object>> structure, Dictionary<string, object> meta, Dictionary<string, object> other)
	{
		GameObject rootObject = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("Root"));
		BotControl botControl = (BotControl)rootObject.GetComponent(typeof(BotControl));

		// Load state data
		if (meta.ContainsKey("blueprintID"))
		{
			botControl.isBlueprint = true;
		}

		if (meta.ContainsKey("madeFromBlueprintID"))
		{
			botControl.blueprintID = (int)meta["madeFromBlueprintID"];
		}
		else
		{
			botControl.blueprintID = -1;
		}

		
		if (other.ContainsKey("environmentActive"))
		{
			botControl.environmentActive = (bool) other["environmentActive"];
		}
		if (other.ContainsKey("skyIndex"))
		{
			botControl.activeSky = (int) other["skyIndex"];
		}
		if (other.ContainsKey("backgroundIndex"))
		{
			botControl.activeBackground = (int) other["backgroundIndex"];
		}
		if (other.ContainsKey("foregroundIndex"))
		{
			botControl.activeForeground = (int) other["foregroundIndex"];
		}
		
		
		List<PartControl> partList = new List<PartControl>();
		List<PartControl> floatingPartList = new List<PartControl>();
		
		// Create part objects
		for (int i = 0; i < structure.Count; i++)
		{
			GameObject p = (GameObject) UnityEngine.Object.Instantiate(PartSupplier.GetPart((string) structure[i]["partName"]));
			if (p == null)
			{
				Debug.Log("No part found with name " + (string) structure[i]["partName"]);
			}
			PartControl partControl = (PartControl) p.GetComponent(typeof(PartControl));
			partControl.order = (int) structure[i]["order"];
			
			// Building bots: Parts start off floating and then ground / attach to other parts. Detect if PC starts off floating.
			if (structure[i].ContainsKey("floating"))
			{
				partControl.floating = true;
				floatingPartList.Add(partControl);
				p.transform.parent = botControl.transform;
			}
			else
			{
				partList.Add(partControl);
				botControl.AddPart(partControl);
				p.transform.parent = botControl.transform;
			}
			
			// Assign root part
			if (!partControl.floating && partList.Count == 1)
			{
				botControl.SetRootPart(partControl);
			}
			
			// Status Conditions
			if ((int) structure[i]["isBlueprint"] == 1)
			{
				partControl.blueprint = true;
				if (!botControl.isBlueprint)
				{
					botControl.inConstruction = true;
				}
			}

			// Position and Rotation
			p.transform.localPosition = new Vector3((float?) structure[i]["positionX"] ?? default(float), (float?) structure[i]["positionY"] ?? default(float), (float?) structure[i]["positionZ"] ?? default(float));
			p.transform.localRotation = new Quaternion((float?) structure[i]["rotationX"] ?? default(float), (float?) structure[i]["rotationY"] ?? default(float), (float?) structure[i]["rotationZ"] ?? default(float), (float?) structure[i]["rotationW"] ?? default(float));
			// Floating parts are detached only after they are positioned, so their pose relative
			// to the bot carries into world space.
			if (partControl.floating)
			{
				p.transform.parent = null;
				botControl.AddFloatingPart(partControl);
			}

			// Load paint
			string matName = (string)structure[i]["paintMaterial"];
			Material material = null;
			// default to no change in color
			if (matName == "Blueprint")
			{
				material = Resources.Load<Material>("Materials/Blueprint");
			}
			else
			{
				string[] subStr = matName.Split('_');
				if (subStr.Length >= 3)
				{
					material = Resources.Load<Material>("Materials/" + subStr[0] + "/" + subStr[1] + "/" + matName);
				}
				else
				{
					Debug.Log("Bad material name: " + matName + " on " + p.name);
				}
			}
			if (material)
			{
				partControl.origMaterial = material;
			}
			
			partControl.displacerData = MiniJSON.Json.Serialize(structure[i]["displacerData"] as Dictionary<string, object>);

			
		}
		
		// Part Joints / Sockets
		for (int i = 0; i < partList.Count; i++)
		{
			ConnectPart(structure, partList, i, 0);
		}
		
		// Floating parts are saved after all non-floating parts, so floating entry i sits at
		// structure index i + partList.Count. Connection indexes are resolved within each list.
		for (int i = 0; i < floatingPartList.Count; i++)
		{
			ConnectPart(structure, floatingPartList, i, partList.Count);
		}

		// Floating parts should start off grounded
		// This is so that the bot does not move when a new floating part is added
		for (int i = 0; i < floatingPartList.Count; i++)
		{
			floatingPartList[i].Ground();
		}
		

		// Store modelID to search for it later
		if (botControl.isBlueprint)
		{
			botControl.modelID = (int)meta["blueprintID"];
		}
		else
		{
			botControl.modelID = (int)meta["modelID"];
		}
		
		// Force the bot's root object to change, setting off the flow chart
		if (partList.Count > 0)
		{
			botControl.FillRoot();
		}
		else
		{
			botControl.EmptyRoot();
		}

		return botControl;
	}

	// Create connections between parts using PartControl methods
	// Done last so that parts can make collision checks with the environment.
	private static void ConnectPart(List<Dictionary<string, object>> structure, List<PartControl> partList, int partIndex, int indexOffset)
	{
		List<object> jointConnections = null;
		List<object> socketConnections = null;
		
		int jointID = default(int);
		int socketID = default(int);
		int otherPartIndex = default(int);
		
		jointConnections = (List<object>)structure[partIndex + indexOffset]["jointConnectedParts"];
		for (jointID = 0; jointID < jointConnections.Count; jointID++)
		{
			// Array index check
			if (jointID >= partList[partIndex].jointConnections.Length)
			{
				Debug.Log("More connected parts listed than joints");
				break;
			}
			
			otherPartIndex = (int)jointConnections[jointID];
			if (otherPartIndex < -1 || otherPartIndex > partList.Count || otherPartIndex == partIndex)
			{
				Debug.Log("Invalid connected part index");
				break;
			}

			// Only load connection if other part has not been loaded
			// This function will be called on other part again, which would reverse the connection direction
			if (otherPartIndex != -1 && otherPartIndex > partIndex)
			{
				// find socket id on other part
				socketConnections = (List<object>)structure[otherPartIndex + indexOffset]["socketConnectedParts"];
				socketID = -1;
				for (int i = 0; i < socketConnections.Count; i++)
				{
					if ((int)socketConnections[i] == partIndex)
					{
						socketID = i;
						break;
					}
				}

				if (socketID == -1)
				{
					Debug.Log("Socket index not found");
					break;
				}
				
				// Set the part to the parent
				partList[otherPartIndex].SetParent(partList[partIndex], jointID); // These are connection indexes, not actual parent-child transform indexes
				partList[otherPartIndex].OrientPart(partList[partIndex], jointID, -1);
				
				// Align the parts
				// Store local rotation and position of child since alignment functions can change it
				var otherPartRotation = partList[otherPartIndex].transform.localRotation;
				var otherPartPosition = partList[otherPartIndex].transform.localPosition;

				// Derive alignment direction
				Vector3 trueJointDirection = partList[partIndex].transform.TransformDirection(
					partList[partIndex].jointDirections[jointID]);
				Vector3 trueJointDirectionUp = partList[partIndex].transform.TransformDirection(
					partList[partIndex].jointDirectionsUp[jointID]);
				Vector3 trueSocketDirection = -1 * partList[otherPartIndex].transform.TransformDirection(
					partList[otherPartIndex].socketDirections[socketID]);
				Vector3 trueSocketDirectionUp = partList[otherPartIndex].transform.TransformDirection(
					partList[otherPartIndex].socketDirectionsUp[socketID]);

				// Align child to parent using derived directions
				partList[otherPartIndex].Align(trueJointDirection, trueJointDirectionUp, trueSocketDirection,
					trueSocketDirectionUp, partList[otherPartIndex].sockets[socketID].position);

				// Attach the joint on parent part and set fixed point at socket of child
				partList[partIndex].AttachJoint(partList[otherPartIndex], jointID, socketID);

				// Continuous joint does not lock in place correctly
				// But pose is still saved correctly because PC and botControl save state data for it.

				// Restore original rotation and position
				partList[otherPartIndex].transform.localRotation = otherPartRotation;
				partList[otherPartIndex].transform.localPosition = otherPartPosition;
			}
		}

		// Do the opposite for the sockets
		socketConnections = (List<object>)structure[partIndex + indexOffset]["socketConnectedParts"];
		for (socketID = 0; socketID < socketConnections.Count; socketID++)
		{
			// Array index check
			if (socketID >= partList[partIndex].sockets.Length)
			{
				Debug.Log("More connected parts listed than sockets");
				break;
			}
			otherPartIndex = (int)socketConnections[socketID];
			if (otherPartIndex < -1 || otherPartIndex > partList.Count || otherPartIndex == partIndex)
			{
				Debug.Log("Invalid connected part index");
				break;
			}
			
			if (otherPartIndex != -1 && otherPartIndex > partIndex)
			{
				// find joint id on other part
				jointConnections = (List<object>)structure[otherPartIndex + indexOffset]["jointConnectedParts"];
				jointID = -1;
				for (int i = 0; i < jointConnections.Count; i++)
				{
					if ((int)jointConnections[i] == partIndex)
					{
						jointID = i;
						break;
					}
				}

				if (jointID == -1)
				{
					Debug.Log("Joint index not found");
					break;
				}

				// Set the part to the parent
				partList[otherPartIndex].SetParent(partList[partIndex]);
				partList[otherPartIndex].OrientPart(partList[partIndex], -1, socketID);
				
				// Align the parts
				// Continuous joint does not lock in place correctly
				// But pose is still saved correctly because PC and botControl save state data for it.
				
				// Store local rotation and position of child since alignment functions can change it
				var otherPartRotation = partList[otherPartIndex].transform.localRotation;
				var otherPartPosition = partList[otherPartIndex].transform.localPosition;

				// Derive alignment direction
				Vector3 trueSocketDirection = -1 * partList[partIndex].transform.TransformDirection(
					partList[partIndex].socketDirections[socketID]);
				Vector3 trueSocketDirectionUp = partList[partIndex].transform.TransformDirection(
					partList[partIndex].socketDirectionsUp[socketID]);
				Vector3 trueJointDirection = partList[otherPartIndex].transform.TransformDirection(
					partList[otherPartIndex].jointDirections[jointID]);
				Vector3 trueJointDirectionUp = partList[otherPartIndex].transform.TransformDirection(
					partList[otherPartIndex].jointDirectionsUp[jointID]);

				// Align child to parent using derived directions
				partList[otherPartIndex].Align(trueSocketDirection, trueSocketDirectionUp, trueJointDirection,
					trueJointDirectionUp, partList[partIndex].sockets[socketID].position);

				// Attach the joint on parent part and set fixed point at socket of child
				partList[otherPartIndex].AttachJoint(partList[partIndex], jointID, socketID);

				// Restore original rotation and position
				partList[otherPartIndex].transform.localRotation = otherPartRotation;
				partList[otherPartIndex].transform.localPosition = otherPartPosition;
			}
		}
	}
	
	/// <summary>
	/// FileControl inserts the new file at index, so the later entries shift. All lists are
	/// reloaded from files, and the history lists get a new entry at the same index to stay
	/// aligned.
	/// </summary>
	public static int NewCreation(int index)
	{
		int modelID = NewModelID();
		
		// Save Data
		FileControl.NewCreation(modelID, index);
		
		// Load Data
		structureData = new List<List<Dictionary<string, object>>>(FileControl.GetStructureData(false));
		metaData = new List<Dictionary<string, object>>(FileControl.GetMetaData(false));
		otherData = new List<Dictionary<string, object>>(FileControl.GetOtherData(false));
		names = new List<string>(FileControl.GetFileNameList(false));

		// insert history at correct ID
		if (structureDataHistory.Count > 0)
		{
			structureDataHistory.Insert(index, new List<List<Dictionary<string, object>>>());
		}
		else
		{
			structureDataHistory.Add(new List<List<Dictionary<string, object>>>());
		}
		structureDataHistory[index].Add(structureData[index]);
		historyPosition.Insert(index, 0);

		return modelID;
	}
	
	/// <summary>
	/// The copy is placed at index + 1. The structure and otherData are reference assignments
	/// (later saves replace them rather than change them); the history gets its own list, so the
	/// two creations undo and redo apart.
	/// </summary>
	public static int CopyCreation(int index)
	{
		int modelID = NewCreation(index + 1);
		structureData[index + 1] = structureData[index];
		otherData[index + 1] = otherData[index];
		int blueprintID = -1;
		if (metaData[index].ContainsKey("madeFromBlueprintID"))
		{
			blueprintID = (int)metaData[index]["madeFromBlueprintID"];
		}

		structureDataHistory[index + 1] = new List<List<Dictionary<string, object>>>(structureDataHistory[index]);
		historyPosition[index + 1] = historyPosition[index];
		FileControl.SaveStructure(index + 1, structureData[index + 1], modelID, blueprintID, otherData[index + 1]);
		metaData = new List<Dictionary<string, object>>(FileControl.GetMetaData(false));
		return modelID;
	}
	
	// create a new model file named modelID based on a blueprint file
	public static int NewBlueprintConstruction(int modelID, int index)
	{
		// indexes of -1 were semi-used to indicate a new file
		// NewCreation should always be used in preference to this method
		// to create a new construction, meaning that index -1 could not occur.
		if (index == -1)
		{
			index = structureData.Count;
		}
		int newModelID = NewModelID();
		FileControl.NewCreation(newModelID, index);
		int blueprintIndex = GetBlueprintIndex(modelID);
		FileControl.SaveStructure(index, structureData[blueprintIndex], newModelID, modelID);
		// Load Data
		structureData = new List<List<Dictionary<string, object>>>(FileControl.GetStructureData(false));
		metaData = new List<Dictionary<string, object>>(FileControl.GetMetaData(false));
		otherData = new List<Dictionary<string, object>>(FileControl.GetOtherData(false));
		names = new List<string>(FileControl.GetFileNameList(false));

		// insert history at correct ID
		structureDataHistory.Insert(index, new List<List<Dictionary<string, object>>>());
		structureDataHistory[index].Add(structureData[index]);
		historyPosition.Insert(index, 0);

		return newModelID;
	}

	/// <summary>
	/// Returns the lowest non-negative ID not in modelIDs. For example, {0,1,3} gives 2 and {0,1,2}
	/// gives 3. Only model IDs are checked, not blueprint IDs.
	/// </summary>
	private static int NewModelID()
	{
		List<int> modelIDcopy = new List<int>(modelIDs);
		modelIDcopy.Sort();
		for (int i = 0; i < modelIDcopy.Count; i++)
		{
			if (modelIDcopy[i] != i)
			{
				return i;
			}
		}
		return modelIDcopy.Count;
	}

	// Parses the object into a potentially massive .json string and saves it.
	public static void SaveStructure(BotControl botControl)
	{
		
		int modelID = botControl.modelID;
		int index = GetCreationIndex(modelID);
		List<Dictionary<string, object>> newStructureData = new List<Dictionary<string, object>>();
		
		Dictionary<string, object> partJSONDictionary = null;
		foreach (var part in botControl.parts)
		{
			// Set the part's transform to be a child of the bot control when getting the dict
			// Otherwise connection transforms will pull in rotations from the environment (because part will be a child of rootObject).
			Transform t = part.transform.parent;
			part.transform.parent = botControl.transform;
			partJSONDictionary = GetPartDictionary(part);
			part.transform.parent = t;
			
			newStructureData.Add(partJSONDictionary);
			part.displacerData = MiniJSON.Json.Serialize(partJSONDictionary["displacerData"]);
			
		}
		
		foreach (var floatingPart in botControl.floatingParts)
		{
			// Set the part's transform to be a child of the bot control when getting the dict
			// Otherwise connection transforms will pull in rotations from the environment (because part will be a child of rootObject).
			Transform t = floatingPart.transform.parent;
			floatingPart.transform.parent = botControl.transform;
			partJSONDictionary = GetPartDictionary(floatingPart);
			floatingPart.transform.parent = t;
			
			partJSONDictionary.Add("floating", 1);
			newStructureData.Add(partJSONDictionary);
			
			// update the cached robot state string
			floatingPart.displacerData = MiniJSON.Json.Serialize(partJSONDictionary["displacerData"]);
		}

		structureData[index] = newStructureData;
		
		//save otherdata:
		
		Dictionary<string, object> newOtherData = new Dictionary<string, object>{
			{"environmentActive", botControl.environmentActive},
			{"skyIndex", botControl.activeSky},
			{"backgroundIndex", botControl.activeBackground},
			{"foregroundIndex", botControl.activeForeground}
		};
		otherData[index] = newOtherData;

		FileControl.SaveStructure(index, newStructureData, botControl.modelID, botControl.blueprintID, newOtherData);
		
		// Save history
		string historyString = MiniJSON.Json.Serialize(structureDataHistory[index][historyPosition[index]]);
		string structureString = MiniJSON.Json.Serialize(newStructureData);
		if (historyString == structureString)
		{
			// Only save if there is a change
			while (structureDataHistory[index].Count > historyPosition[index] + 1)
			{
				structureDataHistory[index].RemoveAt(structureDataHistory[index].Count - 1);
			}
		}
		else
		{
			historyPosition[index]++;
			while (structureDataHistory[index].Count > historyPosition[index])
			{
				structureDataHistory[index].RemoveAt(structureDataHistory[index].Count - 1);
			}
			structureDataHistory[index].Add(newStructureData);
		}
	}

	// Convert a part to a json .string
	public static Dictionary<string, object> GetPartDictionary(PartControl part, bool makeBlueprint)
	{
		Dictionary<string, object> partDictionary = new Dictionary<string, object>();

		// Drops the last 7 characters, the "(Clone)" suffix Unity adds on Instantiate, so the name
		// matches PartSupplier again. A name shorter than 7 characters throws.
		partDictionary.Add("partName", ((UnityEngine.Object)part.gameObject).name.Substring(0,
			((UnityEngine.Object)part.gameObject).name.Length - 7));
		partDictionary.Add("isBlueprint", !part.blueprint && !makeBlueprint ? 0 : 1);
		partDictionary.Add("order", part.order);
		partDictionary.Add("positionX", part.transform.localPosition.x);
		partDictionary.Add("positionY", part.transform.localPosition.y);
		partDictionary.Add("positionZ", part.transform.localPosition.z);
		partDictionary.Add("rotationX", part.transform.localRotation.x);
		partDictionary.Add("rotationY", part.transform.localRotation.y);
		partDictionary.Add("rotationZ", part.transform.localRotation.z);
		partDictionary.Add("rotationW", part.transform.localRotation.w);
		partDictionary.Add("jointConnectedParts", part.FindJointConnectedPartIndicies());
		partDictionary.Add("socketConnectedParts", part.FindSocketConnectedPartIndicies());

		// Stays "" when the part has no mesh or material.
		partDictionary.Add("paintMaterial", "");
		
		if (part.mesh && part.mesh.sharedMaterial)
		{
			string matName = part.mesh.sharedMaterial.name;
			// Strip off the "(instance)" suffix when unity loads a material from the resource folder
			// Might not be necessary, but then I'd have to make sure the "_Color" string gets 
			// stripped returning the instance name to the original
			string[] matNameSubStr = matName.Split(' ');
			matName = matNameSubStr[0].Trim();
		
			partDictionary["paintMaterial"] = matName;
		}
		
		// Stays an empty dictionary unless the displacer exists and is enabled.
		partDictionary.Add("displacerData", new Dictionary<string, object>());
		if (part.displacer && part.displacer.enabled)
		{
			partDictionary["displacerData"] = part.displacer.GetJSON();
		}

		return partDictionary;
	}
	
	public static Dictionary<string, object> GetPartDictionary(PartControl part)
	{
		return GetPartDictionary(part, false);
	}

	// Reload data and delete botControl objects
	public static void CleanSave()
	{
		FileControl.CleanSave();
		hasLoaded = false;
	}

	// Delete one structure and load other files to fill the gap
	public static void DeleteStructure(int modelID)
	{
		int index = GetCreationIndex(modelID);
		structureData.RemoveAt(index);
		metaData.RemoveAt(index);
		otherData.RemoveAt(index);
		names.RemoveAt(index);
		structureDataHistory.RemoveAt(index);
		historyPosition.RemoveAt(index);
		modelIDs.Remove(modelID);
		FileControl.DeleteStructure(index); 
	}

	/// <summary>
	/// Position 0 is the oldest entry, so there is nothing to undo.
	/// </summary>
	public static bool CanUndo(int modelID)
	{
		int index = GetCreationIndex(modelID);
		if (historyPosition[index] <= 0)
		{
			return false;
		}

		return true;
	}
	
	public static bool Undo(int modelID)
	{
		if (!CanUndo(modelID))
		{
			return false;
		}

		// The restored structure is written back to file right away. The history itself is not
		// changed, so Redo can move forward again.
		int index = GetCreationIndex(modelID);

		historyPosition[index]--;
		structureData[index] = structureDataHistory[index][historyPosition[index]];
		int fromBlueprintID;
		if (metaData[index].ContainsKey("madeFromBlueprintID"))
		{
			fromBlueprintID = (int) metaData[index]["madeFromBlueprintID"];
		}
		else
		{
			fromBlueprintID = -1;
		}

		FileControl.SaveStructure(index, structureData[index], modelID, fromBlueprintID, otherData[index]);

		return true;
	}
	
	public static bool CanRedo(int modelID)
	{
		int index = GetCreationIndex(modelID);
		// At the last entry there is nothing to redo.
		if (historyPosition[index] >= structureDataHistory[index].Count - 1)
		{
			return false;
		}

		return true;
	}
	
	public static bool Redo(int modelID)
	{
		if (!CanRedo(modelID))
		{
			return false;
		}

		int index = GetCreationIndex(modelID);

		historyPosition[index]++;
		structureData[index] = structureDataHistory[index][historyPosition[index]];
		int fromBlueprintID;
		if (metaData[index].ContainsKey("madeFromBlueprintID"))
		{
			fromBlueprintID = (int)metaData[index]["madeFromBlueprintID"];
		}
		else
		{
			fromBlueprintID = -1;
		}
		FileControl.SaveStructure(index, structureData[index], modelID, fromBlueprintID, otherData[index]);

		return true;
	}
	
	/// <summary>
	/// Keeps only the current structure as the single history entry.
	/// </summary>
	public static void ClearHistory(int modelID)
	{
		Debug.Log("ClearHistory");
		int index = GetCreationIndex(modelID);
		structureDataHistory[index] = new List<List<Dictionary<string, object>>>();
		structureDataHistory[index].Add(structureData[index]);
		historyPosition[index] = 0;
	}

	public StructureLoader()
	{
	}

	protected internal StructureLoader(System.UIntPtr dummy) : base(dummy)
	{
	}
}

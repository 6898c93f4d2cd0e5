/*
 * Keeps a set of saved structures in memory and mirrors them to files under Unity's persistent
 * data path. A state file there lists the structure files and the last used one. ReadStructures
 * rebuilds everything from that state: it seeds the state from Resources when needed, adds
 * blueprint assets found under Resources/SaveData, and splits each file into structure entries,
 * metadata and extra data. Four static lists stay in step by index, so every insert or removal
 * must touch all of them. SaveStructure, DeleteStructure and NewCreation all end by rewriting the
 * state file.
 */
using MiniJSON;
using System.IO;	
using System.Collections.Generic;
using File = LegacySystem.IO.File;

[System.Serializable]
public class FileControl : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Deleting index 0 repeatedly removes each entry and its file until the list is empty. The
	/// resource copy then restores the shipped state before everything is reread.
	/// </summary>
	public static void CleanSave(){
		//delete everything in save
		while(structureFiles.Count > 0){
			DeleteStructure (0);
		}

		//load original state file
		LoadStateResource ();
		ReadStructures ();
	}

	static string emptyFileString = "{\"Roots\":[[]]}";
	static string stateFile = "localstate";

	/// <summary>
	/// Parallel lists: position i in structureFiles, structureData, metaData and otherData all
	/// describe the same structure. Names starting with "cr" are creations stored on disk, and any
	/// other name is a blueprint.
	/// </summary>
	static List<string> structureFiles = new List<string> ();
	static List<List<Dictionary<string,object>>> structureData = new List<List<Dictionary<string,object>>>();
	static List<Dictionary<string,object>> metaData = new List<Dictionary<string, object>> ();
	static List<Dictionary<string, object>> otherData = new List<Dictionary<string, object>> ();

	public static bool cleanSaveFile;
	/// <summary>
	/// ReadStructures clamps this below the file count, giving -1 when there are no files.
	/// </summary>
	public static int lastStructure;
	/// <summary>
	/// With cleanSaveFile set, the first ReadStructures call overwrites the state from Resources,
	/// and this flag limits that to one time per run.
	/// </summary>
	static bool hasBeenRead;

	static Dictionary<string,object> stateData;

	public static string GetSerializedStateData(){
		return Json.Serialize (stateData);
	}

	/// <summary>
	/// Each string holds only {"Structure": entries}, leaving out the meta and other data kept in
	/// the sibling lists.
	/// </summary>
	public static string[] GetSerializedStructureData(){
		string[] strings = new string[structureData.Count];
		for(int i = 0; i < structureData.Count; i++)
		{
			Dictionary<string,object> tempData = new Dictionary<string,object>();
			tempData.Add("Structure",structureData[i]);
		
			strings[i] = Json.Serialize(tempData);
		}
		return strings;
	}

	/// <summary>
	/// Returns a copy, while GetFileNameList hands out the live list, so changes made through that
	/// list alter what gets saved.
	/// </summary>
	public static string[] GetFileNames(){
		string[] names = new string[structureFiles.Count];

		for(int i = 0; i < structureFiles.Count; i++){
			names [i] = structureFiles [i];
		}

		return names;
	}

	/// <summary>
	/// Passing true rereads every file before returning, and false returns the cached list. The
	/// other getters below work the same way.
	/// </summary>
	public static List<string> GetFileNameList(bool read){
		if (read) {
			ReadStructures ();
		}

		return structureFiles;
	}

	public static List<List<Dictionary<string,object>>> GetStructureData(bool read){
		if (read) {
			ReadStructures ();
		}

		return structureData;
	}

	public static List<Dictionary<string,object>> GetMetaData(bool read){
		if (read) {
			ReadStructures ();
		}

		return metaData;
	}

	public static List<Dictionary<string,object>> GetOtherData(bool read){
		if (read) {
			ReadStructures ();
		}

		return otherData;
	}

	public static void ReadStructures(){
		string path = UnityEngine.Application.persistentDataPath + "/" + stateFile;

		StreamReader reader = null;
		//Read from state file
		if (!hasBeenRead && cleanSaveFile) {
			LoadStateResource ();
			reader = File.OpenText (UnityEngine.Application.persistentDataPath + "/" + stateFile);
			hasBeenRead = true;
		}else {
			// Any exception from opening is treated as a missing state file, so the shipped state
			// and its structure files are copied out first.
			try{
				reader = File.OpenText (UnityEngine.Application.persistentDataPath + "/" + stateFile);
			}catch(System.Exception){
				UnityEngine.Debug.Log("No state file found, making new one.");
				LoadStateResource();
				reader = File.OpenText (UnityEngine.Application.persistentDataPath + "/" + stateFile);
			}

		}

		string fileText = reader.ReadToEnd ();
		reader.Dispose ();

		Dictionary<string,object> data = Json.Deserialize (fileText) as Dictionary<string,object>;

		stateData = data;

		structureFiles = new List<string> ();

		List<object> files = data ["Structures"] as List<object>;
		//Keep only created structure files
		foreach (object file in files) {
			string filename = file as string;
			// Only creations are taken from the state list. Blueprint names saved there are
			// dropped here and re-added once from Resources below, which avoids duplicates.
			if (filename.Substring (0, 2) == "cr") {
				structureFiles.Add (file as string);
			} 
		}

		//Look in resource folder (blueprints)
		UnityEngine.Object[] blueprints = UnityEngine.Resources.LoadAll ("SaveData", typeof(UnityEngine.TextAsset));
		foreach (UnityEngine.Object printFile in blueprints) {
			UnityEngine.TextAsset tempFile = printFile as UnityEngine.TextAsset;
			// The state asset sits in the same folder, so it is excluded by name.
			if (tempFile && tempFile.name.Substring (0, 2) != "cr" && tempFile.name != "localstate") {
				structureFiles.Add (tempFile.name);
			}
		}

		structureData = new List<List<Dictionary<string,object>>> ();
		metaData = new List<Dictionary<string, object>> ();
		otherData = new List<Dictionary<string, object>> ();

		//read in all structures
		for(int i = 0; i < structureFiles.Count; i++){
			List<Dictionary<string,object>> tempData = null;
			tempData = ReadStructureData (structureFiles [i]);
			//If they fail to read or don't exist, drop them from the list
			if (tempData == null) {
				structureFiles.RemoveAt (i);
				SaveStateFile ();
				i--;
				continue;
			}
			// ReadStructureData appends meta and then other after the entries, so popping from the
			// end leaves only the entries. For example, 3 entries give a 5-item list: item 4 goes
			// to otherData and item 3 to metaData.
			otherData.Add (tempData [tempData.Count - 1]);
			tempData.RemoveAt (tempData.Count - 1);
			metaData.Add (tempData [tempData.Count - 1]);
			tempData.RemoveAt (tempData.Count - 1);
			structureData.Add (tempData);
		}

		lastStructure = System.Convert.ToInt32 (data ["LastStructure"]);

		// For example, LastStructure 5 with 3 files becomes 2.
		if (lastStructure >= structureFiles.Count) {
			lastStructure = structureFiles.Count - 1;
		}

		SaveStateFile ();

	}

	public static List<Dictionary<string,object>> ReadStructureData(string filename){
		string fileContent = null;
		string path = UnityEngine.Application.persistentDataPath + "/" + filename;

		//If file is resource data
		if (filename.Substring (0, 2) != "cr" && filename != "localstate") {
			UnityEngine.TextAsset resource = UnityEngine.Resources.Load ("SaveData/" + filename) as UnityEngine.TextAsset;
			fileContent = resource.text;
		} else {
			StreamReader reader = null;
			try {
				reader = File.OpenText (path);
			} catch (System.Exception) {
				UnityEngine.Debug.Log ("No structure file found named " + filename);
				// A null result is the only failure signal, and ReadStructures drops the name when
				// it gets one.
				return null;
			}

			fileContent = reader.ReadToEnd ();
			reader.Dispose ();
		}

		Dictionary<string,object> tempData = Json.Deserialize (fileContent) as Dictionary<string,object>;

		List<Dictionary<string,object>> serializeData = new List<Dictionary<string,object>>();
		List<object> structureData = tempData ["Structure"] as List<object>;
		for(int i = 0; i< structureData.Count; i++){
			serializeData.Add(structureData[i] as Dictionary<string, object>);
		}

		Dictionary<string, object> metaData = tempData ["Meta"] as Dictionary<string, object>;
		serializeData.Add (metaData);

		// A file without "Other" still yields an empty dictionary, so every result ends with the
		// two items ReadStructures pops.
		Dictionary<string, object> otherData = null;
		if (tempData.ContainsKey ("Other")) {
			otherData = tempData ["Other"] as Dictionary<string, object>;
		} else {
			otherData = new Dictionary<string, object> ();
		}
		serializeData.Add (otherData);

		return serializeData;
	}

	public static void NewStateFile(){
		// Appends a blank creation with model id 0. Index 0 is that creation only when the lists
		// were empty.
		NewCreation (0);
		lastStructure = 0;
		SaveStateFile ();
	}

	/// <summary>
	/// Copies the shipped state and every structure it lists from Resources into persistent
	/// storage, replacing existing copies. The in-memory lists are left for ReadStructures to
	/// rebuild.
	/// </summary>
	public static void LoadStateResource(){
		//Load original state file
		UnityEngine.TextAsset fileData = UnityEngine.Resources.Load ("SaveData/" + stateFile) as UnityEngine.TextAsset;
		string fileLocation = UnityEngine.Application.persistentDataPath + "/" + stateFile;

		StreamWriter writer = File.CreateText (fileLocation);
		writer.Write (fileData.text);
		writer.Dispose ();

		stateData = Json.Deserialize (fileData.text) as Dictionary<string, object>;

		List<object> files = stateData ["Structures"] as List<object>;

		foreach (object file in files) {
			string temp = file as string;

			UnityEngine.TextAsset structureFile = UnityEngine.Resources.Load ("SaveData/" + temp) as UnityEngine.TextAsset;
			fileLocation = UnityEngine.Application.persistentDataPath + "/" + temp;

			writer = File.CreateText (fileLocation);
			writer.Write (structureFile.text);
			writer.Dispose ();
		}
	}

	public static void SaveStateFile(){
		Dictionary<string,object> persistentState = new Dictionary<string,object>();

		// Only the name list and lastStructure are stored, and stateData becomes this same
		// dictionary, so GetSerializedStateData reflects the last save.
		persistentState.Add ("Structures", structureFiles);
		persistentState.Add ("LastStructure", lastStructure);

		stateData = persistentState;

		string stateFileName = Path.Combine (UnityEngine.Application.persistentDataPath, stateFile);
		string serializedStateData = Json.Serialize (persistentState);
		StreamWriter writer = File.CreateText (stateFileName);
		writer.Write (serializedStateData);
		writer.Dispose ();		
	}

	public static void NewCreation(int id, int index){
		// An index of -1 appends. All four lists get a slot at the same position before
		// SaveStructure runs, because it reads structureFiles[index] to name the file.
		if (index == -1) {
			index = structureData.Count;
		}
		string dateTime = System.DateTime.Now.ToString ("yyyyMMddHHmmss");

		structureData.Insert (index, new List<Dictionary<string,object>> ());
		// The local time to the second after "cr" marks the new name as a creation for
		// StructureIsBlueprint.
		structureFiles.Insert (index, "cr" + dateTime);

		Dictionary<string,object> tempMeta = new Dictionary<string,object> ();
		tempMeta.Add ("modelID", id);
		metaData.Insert (index, tempMeta);
		otherData.Insert (index, new Dictionary<string,object> ());

		SaveStructure (index, structureData[index], id);
	}

	public static void NewCreation(int id){
		NewCreation (id, -1);
	}

	/// <summary>
	/// Writes Structure, Meta and an optional Other to the file named at index and updates the
	/// cached slots. The index must already exist in all four lists.
	/// </summary>
	public static void SaveStructure(int index, List<Dictionary<string,object>> structure, int id, int blueprintID, Dictionary<string,object> otherData){
		structureData [index] = structure;
		Dictionary<string,object> serializeData = new Dictionary<string,object> ();
		serializeData.Add ("Structure", structure);
		Dictionary<string, object> meta = new Dictionary<string, object> ();
		// Blueprint metadata stores the id under "blueprintID", so GetIndex, which checks only
		// "modelID", will not match it.
		if (StructureIsBlueprint(index)) {
			meta.Add ("blueprintID", id);
		}else {
			meta.Add ("modelID", id);
		}
		meta.Add ("madeFromBlueprintID", blueprintID);
		serializeData.Add ("Meta", meta);
		// A null value keeps the cached entry but writes no "Other" key, so a later read from disk
		// gives an empty dictionary.
		if (otherData != null) {
			serializeData.Add ("Other", otherData);
			FileControl.otherData [index] = otherData;
		}
		metaData [index] = meta;
		string dataString = Json.Serialize (serializeData);

		string fileName = Path.Combine (UnityEngine.Application.persistentDataPath, structureFiles[index]);
		StreamWriter writer = File.CreateText (fileName);
		writer.Write (dataString);
		writer.Dispose ();

		SaveStateFile ();
	}

	public static void SaveStructure(int index, List<Dictionary<string,object>> structure, int id, int blueprintID){
		SaveStructure (index, structure, id, blueprintID, null);
	}

	public static void SaveStructure(int index, List<Dictionary<string,object>> structure, int id){
		// The shorter overloads record -1 as madeFromBlueprintID.
		SaveStructure (index, structure, id, -1, null);
	}

	/// <summary>
	/// Removes the file and the slot in all four lists, then saves the shorter name list.
	/// lastStructure is not adjusted here.
	/// </summary>
	public static void DeleteStructure(int index){
		string fileName = Path.Combine (UnityEngine.Application.persistentDataPath, structureFiles[index]);
		UnityEngine.Windows.File.Delete (fileName);

		structureFiles.RemoveAt (index);
		structureData.RemoveAt (index);
		metaData.RemoveAt (index);
		otherData.RemoveAt (index);

		SaveStateFile ();
	}

	public static bool StructureIsBlueprint(int index){
		return structureFiles [index].Substring (0, 2) != "cr";
	}

	public static int GetIndex(int id){
		for(int i = 0; i < metaData.Count; i++){
			// This is a linear search that returns the first match or -1. Convert.ToInt64 accepts
			// both the int stored by NewCreation and integer types that come back from parsed
			// JSON.
			if(metaData[i].ContainsKey("modelID") && metaData[i]["modelID"] != null && System.Convert.ToInt64 (metaData[i]["modelID"]) == id){
				return i;
			}
		}
		return -1;
	}
}

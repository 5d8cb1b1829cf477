/*
 * Maps a logical input name to a per-player input name, converting known names through a static
 * table filled in Awake and then appending playerName.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class PlayerInputNameProvider : MonoBehaviour
{
	public string playerName;
	static IDictionary<string,string> conversions = new Dictionary<string, string>();

	void Awake() {
		conversions["Jump"] = "A";
		conversions["Horizontal"] = "L_XAxis";
		conversions["Vertical"] = "L_YAxis";
		conversions["Horizontal"] = "L_XAxis";
		conversions["Grab"] = "B";
		conversions["CamHorizontal"] = "R_XAxis";
	}

	public string Get(string input) {
		if (conversions.ContainsKey(input)) {
			input = conversions[input];
		}
		// For example, Get("Jump") with playerName "1" returns "A_1", and an unknown name passes
		// through unchanged.
		return String.Format("{0}_{1}",input,playerName);
	}
}

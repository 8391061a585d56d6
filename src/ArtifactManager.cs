/*
 * Records an attribute as saved by storing 1 in PlayerPrefs under artifact_, hero index,
 * underscore, attribute index.
 */
using UnityEngine;

public class ArtifactManager {
	public static ArtifactManager Instance = new ArtifactManager();

	public void SaveArtifact(int charIndex, int attrIndex) {
		PlayerPrefs.SetInt("artifact_" + charIndex + "_" + attrIndex, 1);
	}
}

/*
 * Applies an artifact's unlocked attributes to a character and unlocks locked ones one per call,
 * in list order.
 */
using System.Collections.Generic;

public class Artifact{
	public string _name;
	public string _iconName;
	public List<ArtifactAttr> _attrs = new List<ArtifactAttr>();
	public int _ownerCharIndex = -1;
	public Artifact(){}

	public void CalculationBasicAttribute (List<SkillBase> skillList, CharControl self)
	{
		foreach (ArtifactAttr at in _attrs) {
			if(at._isLocked == false)
				at.CalculationBasicAttribute (skillList, self);
		}
	}

	public void UnlockNextArtifact(){
		for(int i=0; i < _attrs.Count; i++){
			ArtifactAttr at = _attrs[i];
			if(at != null && at._isLocked){
				at._isLocked = false;
				ArtifactManager.Instance.SaveArtifact(_ownerCharIndex, i);
				// Stopping here limits each call to one unlock; null entries are skipped.
				break;
			}
		}
	}
}

/*
 * Holds, as serialized fields, the curves, transforms, pulser and faders one part animation uses.
 */
using System;
using UnityEngine;

[Serializable]
public class PartAnim
{
    public Curve flyCurve;
    public Transform toCoords;
    public Transform fromCoords;
    public Curve partScaler;
    public Pulser botScaler;
    public AlphaFader partFader;
    public AlphaFader botFader;
}

/*
 * Holds one avatar's data, filled by LoadFromXml from named child elements of an XML node, with
 * its own fallback for each field.
 */
using UnityEngine;
using System;
using System.Xml;

[System.Serializable]
public class AvatarBoing  {
	public int id;
	public string nombre;
	public string profesion;
	public string url_imagen;
	public UnityScript.Lang.Array habilidades;
	public Sprite sprite;
	public AvatarBoing () {}
	public virtual void  LoadFromXml ( XmlNode xml  ){
		// A missing element or non-numeric text throws inside the try, which leaves id at 0.
		try{id = int.Parse(xml.SelectSingleNode("id").InnerText);}
		catch( Exception   ){
			id = 0;
		}
		try{nombre = xml.SelectSingleNode("nombre").InnerText;}
		catch( Exception   ){
			nombre = "?";
		}
		try{profesion = xml.SelectSingleNode("profesion").InnerText;}
		catch( Exception   ){
			profesion = string.Empty;
		}
		try{url_imagen = xml.SelectSingleNode("url_imagen").InnerText;}
		catch( Exception   ){
			url_imagen = "?";
		}
	}
}

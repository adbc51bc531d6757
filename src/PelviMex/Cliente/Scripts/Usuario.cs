/*
 * Holds a user's account data, filled by LoadFromXml from named child elements of an XML node.
 * Each field falls back to its own default when its element is missing or its number fails to
 * parse.
 */
using UnityEngine;
using System;
using System.Xml;

[System.Serializable]
public class Usuario {
	public int id;
	public string token;
	public string nombre;
	public string email;
	public int puntos;
	public int gemas;
	public int ultimo_juego;
	public int avatar;
	public UnityScript.Lang.Array avatares;
	public Usuario () {}
	public virtual void  LoadFromXml ( XmlNode xml  ){
		try{id = int.Parse(xml.SelectSingleNode("id").InnerText);}
		catch( Exception   ){
			id = 0;
		}
		try{token = xml.SelectSingleNode("token").InnerText;}
		catch( Exception   ){
			token = "NO";
		}
		try{nombre = xml.SelectSingleNode("nombre").InnerText;}
		catch( Exception   ){
			nombre = "?";
		}
		try{email = xml.SelectSingleNode("email").InnerText;}
		catch( Exception   ){
			email = string.Empty;
		}
		// puntos is read from the puntos_boing element, and avatar from id_avatar_principal, not
		// from elements named like the fields.
		try{puntos = int.Parse(xml.SelectSingleNode("puntos_boing").InnerText);}
		catch( Exception   ){
			puntos = 0;
		}
		try{gemas = int.Parse(xml.SelectSingleNode("gemas").InnerText);}
		catch( Exception   ){
			gemas = 0;
		}
		try{ultimo_juego = int.Parse(xml.SelectSingleNode("ultimo_juego").InnerText);}
		catch( Exception   ){
			ultimo_juego = 0;
		}
		try{avatar = int.Parse(xml.SelectSingleNode("id_avatar_principal").InnerText);}
		catch( Exception   ){
			avatar = 0;
		}
		// avatares always starts empty here, because this method never fills it from the XML.
		avatares = new UnityScript.Lang.Array();
	}
}

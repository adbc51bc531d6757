/*
 * Reads the XML file named by the first argument, loads a Usuario from each usuario element and an
 * AvatarBoing from each avatar element, and prints their fields. It then builds a PanelModal root
 * with Panel and Loading children and runs each later argument against it, printing the active
 * flags and text after each.
 */
#:project ../src/PelviMex/Cliente
using System.Xml;
using UnityEngine;
using UnityEngine.UI;

XmlDocument doc = new XmlDocument();
doc.Load(args[0]);
foreach( XmlNode xml in doc.GetElementsByTagName("usuario") ){
	Usuario usuario = new Usuario();
	usuario.LoadFromXml(xml);
	Console.WriteLine($"usuario: id={usuario.id} token={usuario.token} nombre={usuario.nombre} email={usuario.email} puntos={usuario.puntos} gemas={usuario.gemas} ultimo_juego={usuario.ultimo_juego} avatar={usuario.avatar} avatares={usuario.avatares.Count}");
}
foreach( XmlNode xml in doc.GetElementsByTagName("avatar") ){
	AvatarBoing avatar = new AvatarBoing();
	avatar.LoadFromXml(xml);
	Console.WriteLine($"avatar: id={avatar.id} nombre={avatar.nombre} profesion={avatar.profesion} url_imagen={avatar.url_imagen}");
}
GameObject objeto = new GameObject("PanelModal");
PanelModal modal = objeto.AddComponent<PanelModal>();
GameObject panel = new GameObject("Panel");
panel.transform.SetParent(objeto.transform);
Text texto = panel.AddComponent<Text>();
GameObject imagen = new GameObject("Loading");
imagen.transform.SetParent(objeto.transform);
imagen.AddComponent<RawImage>();
modal.Start();
// With only the file argument the range is empty and no command runs; any word but the four below
// is passed on as the message text.
foreach( string palabra in args[1..] ){
	switch( palabra ){
		case "espera": modal.MostrarEspera(); break;
		case "espera+": modal.MostrarEspera(true); break;
		case "ocultar": modal.Ocultar(); break;
		case "ocultar+": modal.Ocultar(true); break;
		default: modal.MostrarMensaje(palabra); break;
	}
	Console.WriteLine($"{palabra}: objeto={objeto.activeSelf} Panel={panel.activeSelf} espera={imagen.activeSelf} texto={texto.text}");
}

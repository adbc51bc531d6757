/*
 * Checks with xUnit that LoadFromXml fills Usuario and AvatarBoing from small XML snippets,
 * comparing the fields joined by spaces against one expected string, and that PanelModal switches
 * its root, Panel and Loading objects as expected. xUnit makes a new instance per test, so each
 * PanelModal test starts from a fresh tree with an inactive root.
 */
using System.Xml;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LoadFromXmlTests {
	private static XmlNode Xml (string texto){
		return new XmlDocument { InnerXml = texto }.DocumentElement;
	}
	[Theory]
	[InlineData("<u><id>7</id><token>t</token><nombre>Ana</nombre><email>a@b</email><puntos_boing>9</puntos_boing><gemas>3</gemas><ultimo_juego>5</ultimo_juego><id_avatar_principal>2</id_avatar_principal></u>", "7 t Ana a@b 9 3 5 2 0")]
	[InlineData("<u><id>x</id></u>", "0 NO ?  0 0 0 0 0")]
	public void Usuario (string xml, string campos){
		Usuario u = new Usuario();
		u.LoadFromXml(Xml(xml));
		// A non-numeric id gives 0, token NO, nombre ?, an empty email (the double space, since
		// null would print null) and zeros; id_avatar_principal feeds avatar.
		Assert.Equal(campos, $"{u.id} {u.token} {u.nombre} {u.email ?? "null"} {u.puntos} {u.gemas} {u.ultimo_juego} {u.avatar} {u.avatares.Count}");
	}
	[Theory]
	[InlineData("<a><id>4</id><nombre>Bo</nombre><profesion>Chef</profesion><url_imagen>b.png</url_imagen></a>", "4 Bo Chef b.png")]
	[InlineData("<a><id>x</id></a>", "0 ?  ?")]
	public void AvatarBoing (string xml, string campos){
		AvatarBoing a = new AvatarBoing();
		a.LoadFromXml(Xml(xml));
		Assert.Equal(campos, $"{a.id} {a.nombre} {a.profesion ?? "null"} {a.url_imagen}");
	}
}

public class PanelModalTests {
	private GameObject objeto = new GameObject("PanelModal"), panel = new GameObject("Panel"), imagen = new GameObject("Loading");
	private PanelModal modal;
	private Text texto;
	public PanelModalTests (){
		modal = objeto.AddComponent<PanelModal>();
		panel.transform.SetParent(objeto.transform);
		texto = panel.AddComponent<Text>();
		imagen.transform.SetParent(objeto.transform);
		imagen.AddComponent<RawImage>();
		objeto.SetActive(false);
	}
	private string Estado (){
		return $"{objeto.activeSelf} {panel.activeSelf} {imagen.activeSelf} {texto.text}";
	}
	[Fact]
	public void MostrarMensaje (){
		modal.MostrarEspera();
		modal.MostrarMensaje("Hola");
		Assert.Equal("True True False Hola", Estado());
	}
	[Fact]
	public void MostrarEsperaYOcultar (){
		modal.MostrarEspera(true);
		modal.MostrarEspera(true);
		modal.Ocultar(true);
		// Two MostrarEspera(true) calls need two Ocultar(true) calls before the root hides; a null
		// or empty text prints as nothing here.
		Assert.Equal("True False True ", Estado());
		modal.Ocultar(true);
		Assert.False(objeto.activeSelf);
		modal.MostrarEspera(true);
		modal.Ocultar();
		Assert.False(objeto.activeSelf);
	}
}

/*
 * Shows a modal overlay with either a text message or a loading image, and finds its child objects
 * on first use. A counter of pending operations keeps the overlay up until each counted wait is
 * matched by a counted hide.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

[System.Serializable]
public class PanelModal : MonoBehaviour {
	private Text texto;
	private GameObject panel;
	private RawImage imagenLoading;
	private int operacionesEsperando;
	public void  Start (){}
	private void  ComprobarInicializar (){
		if( panel == null ){
			texto = this.GetComponentInChildren<Text>();
			panel = gameObject.transform.FindChild("Panel").gameObject;
			imagenLoading = this.GetComponentInChildren<RawImage>();
		}
	}
	public virtual void  MostrarMensaje ( string mensaje  ){
		this.gameObject.SetActive(true);
		// The lookup runs after activation because GetComponentInChildren skips inactive objects
		// by default.
		ComprobarInicializar();
		this.panel.gameObject.SetActive(true);
		imagenLoading.gameObject.SetActive(false);
		this.texto.text = mensaje;
	}
	public virtual void  MostrarEspera (){
		MostrarEspera(false);
	}
	public virtual void  MostrarEspera ( bool anotarOperacion  ){
		this.gameObject.SetActive(true);
		ComprobarInicializar();
		this.panel.gameObject.SetActive(false);
		imagenLoading.gameObject.SetActive(true);
		if( anotarOperacion ){
			operacionesEsperando += 1;
		}
	}
	public virtual void  Ocultar (){
		Ocultar(false);
	}
	public virtual void  Ocultar ( bool anotarOperacion  ){
		if( anotarOperacion ){
			operacionesEsperando -= 1;
		}
		// A counted hide closes the overlay only when the counter reaches 0. For example, two
		// counted waits and then one counted hide leave it at 1, so the overlay stays open. An
		// uncounted hide closes it at once but does not reset the counter.
		if( operacionesEsperando == 0 || !anotarOperacion ){
			this.gameObject.SetActive(false);
		}
	}
	public virtual void  Update (){
	}
	public virtual void  Main (){
	}
}

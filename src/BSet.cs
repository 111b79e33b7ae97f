/*
 * Runs a start-up menu built with Unity's immediate-mode GUI: a logo page, panels for picking
 * screen resolution, quality level and language, a windowed/fullscreen toggle, and play and exit
 * buttons. Start hides the splash textures, makes the fade overlay opaque, starts loading
 * localized text and fills the resolution lists. Update fades the overlay out, and only when its
 * alpha drops below 0.2 does it set mostrar_menu, which OnGUI needs before it draws the panels.
 * Every visible label comes from Texto, which reads a named member of whatever component
 * Define_textos last stored in strings. Play and exit copy the choices to the BDados component on
 * the object named "1_Dados" and save it; play then runs Inicia_jogo, which applies the
 * resolution, plays the splash sequence and loads a level.
 */
using UnityEngine;
using System.Collections;
using System.Reflection;

[System.Serializable]
public class BSet : MonoBehaviour {

		/// <summary>
		/// When 1, the footer label adds the "demo02" text after the "versao" text.
		/// </summary>
		public int demo;
		public GameObject protection_obj;

		public int pode_ligar;

		public Texture2D img_janela1;
		public Texture2D img_nao;

		/// <summary>
		/// When 1, OnGUI draws a dialog instead of the menu; questao_num picks the copy1, copy2 or
		/// copy3 text, and cancelling sets questao_resposta to 1 and clears questao.
		/// </summary>
		public int questao;
		public int questao_num;
		public int questao_resposta;
		/// <summary>
		/// Keeps the error sound to one play per dialog appearance; cancelling resets it so the
		/// next dialog plays again.
		/// </summary>
		public int tocou_som_questao;

		/// <summary>
		/// Language index 1 to 8; it picks both the text component in Define_textos and the
		/// language button label, and values at or below 1 act as 1 in both.
		/// </summary>
		public int idioma = 1;

		public int video_x = 1024;
		public int video_y = 768;

		/// <summary>
		/// 1, 2 and 3 map to the Fastest, Good and Fantastic quality levels in the quality panel.
		/// </summary>
		public int modo_grafico = 3;

		/// <summary>
		/// Level index loaded at the end of Inicia_jogo; 0 is turned into 1, and 99 or 49 turn on
		/// the custom-load flags in BDados and load level 49.
		/// </summary>
		public int mapa_desligou;

		public float volume_musica = 0.3f;

		public Resolution[] videos;
		public MovieTexture video_publisher;
		public AudioClip video_som; 
		public MovieTexture video_bridge;
	
		/// <summary>
		/// 0 starts the game fullscreen and 1 windowed; the toggle button flips it between these
		/// two values.
		/// </summary>
		public int modo_janela;
		/// <summary>
		/// Number of filled entries in reso, res_x and res_y, which share one index; Start leaves
		/// it at 3 or more.
		/// </summary>
		public int total_res=0;
		public string[] reso;
		public int[] reso_num;
		public int[] res_x;
		public int[] res_y;
		public Texture2D img_jogar;
		public Texture2D img_fechar;
		public Texture2D img_sel;
		public Texture2D img_check1;
		public Texture2D img_check2;
		public Texture2D logo;
		public Texture2D logo_elvadex;

		/// <summary>
		/// Index of the highlighted resolution; the marker is drawn 30 px per index below the first
		/// row.
		/// </summary>
		public int resolucao;
		/// <summary>
		/// Each escolhe_ flag is 1 while its list is open, and an open list hides the other panels.
		/// </summary>
		public int escolhe_resolucao=0;
		public int escolhe_qualidade=0;
		public int escolhe_idioma=0;
		
		public GameObject textos;
		/// <summary>
		/// Read by Texto; it stays null until Define_textos finishes its 0.1 s wait, so labels are
		/// empty in the first frames.
		/// </summary>
		public Component strings;
		public string aux_hint=""; 
		public string quality_atual="";
		public string idioma_atual="";
		public GUISkin skin1;
		public GUISkin skin2;
		public GUISkin skin2b;
		public GUISkin skin3;
		public GUISkin skin3b;
		
		public GameObject fade;
		public GameObject dados_obj;
		public int mostrar_menu=0;
		
		/// <summary>
		/// 0 while the menu is shown; Inicia_jogo sets it to 1, which hides the logos and the
		/// panels.
		/// </summary>
		public int apresenta;
		public GameObject tela1;
		public GameObject tela2;
		public GameObject tela3;
		public GameObject tela4;
		public GameObject tela_fundo;
		public AudioClip som_liga;
		public GameObject som_obj;
		public AudioClip som_erro;
		public GameObject musica_pre;


	/// <summary>
	/// Color is a struct, so the alpha is changed on a copy and the whole color is assigned back.
	/// </summary>
	static void Alfa (GUITexture tex, float valor) {
		Color cor = tex.color;
		cor.a = valor;
		tex.color = cor;
	}

	/// <summary>
	/// Looks up a public field by name first and then a property, through reflection; returns null
	/// when no component is set, no member matches or the value is null, and turns non-string
	/// values into text. Joining null into a string in C# gives empty text, so missing entries show
	/// as blanks.
	/// </summary>
	string Texto (string nome) {
		if(strings == null)return null;
		System.Type tipo = strings.GetType();
		object valor = null;
		FieldInfo campo = tipo.GetField(nome);
		if(campo != null){
			valor = campo.GetValue(strings);
		}else{
			PropertyInfo prop = tipo.GetProperty(nome);
			if(prop != null)valor = prop.GetValue(strings, null);
		}
		if(valor == null)return null;
		return valor as string ?? valor.ToString();
	}


	public void Start () {
	
// A windowed start is forced to 800x600 before the menu is drawn.
if(!Screen.fullScreen){
		Screen.SetResolution(800,600,false);
}


Alfa(tela1.guiTexture,0);
Alfa(tela2.guiTexture,0);
Alfa(tela3.guiTexture,0);


// The fade overlay is stretched over the screen at full alpha; its z position orders it among GUI
// textures, and Update then fades it out.
fade = GameObject.Find("Fade1");
if(fade){
fade.transform.position = new Vector3(0,0,10);
fade.guiTexture.pixelInset = new Rect(0,0, Screen.width, Screen.height);
	Alfa(fade.guiTexture,1);
}


StartCoroutine(Define_textos(idioma));

// The menu background covers the screen; Update re-stretches it each frame so it still covers
// after a size change.
guiTexture.pixelInset = new Rect(0,0, Screen.width, Screen.height);
Alfa(guiTexture,1);


///// CARREGA RESOLUCOES ////
total_res=0;
Resolution[] modos = Screen.resolutions;
	 
foreach(Resolution res in modos)
   {
		print(res.width+"x"+res.height);

		
		string lista_res = "";
		lista_res=lista_res+res.width+"x"+res.height;
		
		// Only modes at least 800 wide are kept, each stored as "WxH" text with its width and
		// height at the same index.
		if(res.width>=800){
		reso[total_res]=lista_res;
		res_x[total_res]=res.width;
		res_y[total_res]=res.height;
		total_res=total_res+1;
		
			}
   }
   
 // With fewer than three kept modes the count becomes 3 and entries 1 and 2 are overwritten; e.g.
 // one kept mode of 1920x1080 gives 1920x1080, 1024x768, 1280x720.
 if(total_res<3){
total_res=3;

res_x[1]=1024;
res_y[1]=768;
reso[1]="1024x768";

res_x[2]=1280;
res_y[2]=720;
reso[2]="1280x720";
}
  ///////////////////////

}



	public void Update () {
	
	guiTexture.pixelInset = new Rect(0,0, Screen.width, Screen.height);
	
if(fade){

// Fades at 0.5 per second, so from 1 the alpha passes 0.2 after about 1.6 s and the menu appears.
if(fade.guiTexture.color.a>0){
	float val = fade.guiTexture.color.a - 0.5f * Time.deltaTime;
	Alfa(fade.guiTexture,val);
	}

if(fade.guiTexture.color.a<0.2f){
mostrar_menu=1;
}

}

	
	
}

/// <summary>
/// Draws the logo page while apresenta is 0, then either the dialog or the menu; each button is an
/// empty GUI.Button with its image drawn on top of the same rectangle.
/// </summary>
void OnGUI () {
int a=0;
int b=0;
string cx;


if(apresenta==0){

GUI.DrawTexture(new Rect(0,0,384,384),logo);

a=10;
b=Screen.height-128-5;
GUI.DrawTexture(new Rect(a,b,256,128),logo_elvadex);


if(demo==1){
GUI.skin=skin1;
GUI.Label(new Rect(20,Screen.height-30,400,30), Texto("versao")+" - "+Texto("demo02"));
}else{

GUI.skin=skin1;
GUI.Label(new Rect(20,Screen.height-30,400,30), Texto("versao"));
}
}




if(questao==1){


if(tocou_som_questao==0){
tocou_som_questao=1;
audio.clip = som_erro;
audio.Play();
}


a=(Screen.width-400)/2;
b=(Screen.height-300)/2;
GUI.DrawTexture(new Rect(a,b,400,300),img_janela1);
GUI.skin=skin2;

if(questao_num==1)GUI.Label(new Rect(a+20,b+50,320,200), Texto("copy1"));
if(questao_num==2)GUI.Label(new Rect(a+20,b+50,320,200), Texto("copy2"));
if(questao_num==3)GUI.Label(new Rect(a+20,b+50,320,200), Texto("copy3"));


GUI.skin=skin3;
aux_hint=Texto("cancel");
// Empty text with a tooltip, so the button is an invisible hit area under img_nao.
if (GUI.Button (new Rect(a+320,b+200,60,60), new GUIContent("", aux_hint))) {

questao_resposta=1;

questao=0;
tocou_som_questao=0;
}
GUI.DrawTexture(new Rect(a+320,b+200,60,60),img_nao);

}else{


// The menu waits for the fade to pass and for the splash sequence not to have started.
if(mostrar_menu==0)return;

if(apresenta!=0)return;

a=Screen.width-360-20;
b=Screen.height-410-50;


GUI.skin=skin1;


///// SET RESOLUCAO \\\\\

if(escolhe_idioma==0 && escolhe_qualidade==0)
if(escolhe_resolucao==0){

GUI.Box(new Rect(a-10,b-10,330,80),"");
GUI.Label(new Rect(a,b,200,50), Texto("st01"));
a=a+20;
b=b+30;

cx=""+video_x+"x"+video_y;
if(GUI.Button (new Rect(a,b,280,30), "")){ 

escolhe_resolucao=1;

}
GUI.Label(new Rect(a+30,b+5,280,30), cx);

}else{


	// The box grows 30 px per entry; past 7 entries it moves up 30 px per extra entry, stopping 10
	// px from the top, e.g. 10 entries give a 380 px box raised 90 px.
	int box_h=80+(30*total_res);
	if(total_res>7){
	b=b-((total_res-7)*30);
	if(b<10)b=10;
	}
	

GUI.Box(new Rect(a-10,b-10,330,box_h),"");
GUI.Label(new Rect(a,b,200,50), Texto("st01"));
a=a+20;
b=b+30;

int aux=30*resolucao;


GUI.DrawTexture(new Rect(a,b+aux,30,30),img_sel);

int i=0;
for(i=0;i<total_res;i=i+1){

cx=reso[i];

// A click picks the index, closes the list and copies its size to video_x and video_y, which only
// take effect in Inicia_jogo.
if(GUI.Button (new Rect(a,b,280,30), "")){ 
resolucao=i;
escolhe_resolucao=0;

video_x=res_x[resolucao];
video_y=res_y[resolucao];

}
GUI.Label(new Rect(a+30,b+5,280,30), cx);

b=b+30;
}

}

////// QUALIDADE ///////
if(escolhe_idioma==0 && escolhe_resolucao==0){

a=Screen.width-360-20;
b=Screen.height-320-50;



if(modo_grafico==1)quality_atual=Texto("stq1");
if(modo_grafico==2)quality_atual=Texto("stq2");
if(modo_grafico==3)quality_atual=Texto("stq3");

if(escolhe_qualidade==0){

GUI.Box(new Rect(a-10,b-10,330,80),"");
GUI.Label(new Rect(a,b,200,50), Texto("st02"));
a=a+20;
b=b+30;

if(GUI.Button (new Rect(a,b,280,30), "")){ 
escolhe_qualidade=1;
}
GUI.Label(new Rect(a+30,b+5,280,30), quality_atual);


}else{

a=Screen.width-360-20;
b=Screen.height-410-50;

GUI.Box(new Rect(a-10,b-10,330,170),"");
GUI.Label(new Rect(a,b,250,50), Texto("st02"));
a=a+20;
b=b+30;

cx = Texto("stq1");
// A quality pick applies at once and is copied to BDados on the object found by name.
if(GUI.Button (new Rect(a,b,280,30), "")){ 

modo_grafico=1;
escolhe_qualidade=0;
QualitySettings.currentLevel=QualityLevel.Fastest;
quality_atual=cx;

	dados_obj=GameObject.Find("1_Dados");
	dados_obj.GetComponent<BDados>().modo_grafico=modo_grafico;	
	
}
GUI.Label(new Rect(a+30,b+5,280,30), cx);
b=b+30;


cx = Texto("stq2");
if(GUI.Button (new Rect(a,b,280,30), "")){ 

modo_grafico=2;
escolhe_qualidade=0;
QualitySettings.currentLevel=QualityLevel.Good;
quality_atual=cx;

	dados_obj=GameObject.Find("1_Dados");
	dados_obj.GetComponent<BDados>().modo_grafico=modo_grafico;

}
GUI.Label(new Rect(a+30,b+5,280,30), cx);
b=b+30;


cx = Texto("stq3");
if(GUI.Button (new Rect(a,b,280,30), "")){ 

modo_grafico=3;
escolhe_qualidade=0; 
QualitySettings.currentLevel=QualityLevel.Fantastic;
quality_atual=cx;

	dados_obj=GameObject.Find("1_Dados");
	dados_obj.GetComponent<BDados>().modo_grafico=modo_grafico;

}
GUI.Label(new Rect(a+30,b+5,280,30), cx);

}


}


/// BOTAO IDIOMA

if(escolhe_resolucao==0 && escolhe_qualidade==0){

a=Screen.width-360-20;
b=Screen.height-230-50;


if(idioma<=1)idioma_atual=Texto("id1");
if(idioma==2)idioma_atual=Texto("id2");
if(idioma==3)idioma_atual=Texto("id3");
if(idioma==4)idioma_atual=Texto("id4");
if(idioma==5)idioma_atual=Texto("id5");
if(idioma==6)idioma_atual=Texto("id6");
if(idioma==7)idioma_atual=Texto("id7");
if(idioma==8)idioma_atual=Texto("id8");


if(escolhe_idioma==0){

GUI.Box(new Rect(a-10,b-10,330,80),"");
GUI.Label(new Rect(a,b,200,50), Texto("st03"));
a=a+20;
b=b+30;

if(GUI.Button (new Rect(a,b,280,30), "")){ 
escolhe_idioma=1;
}
GUI.Label(new Rect(a+30,b+5,280,30), idioma_atual);



}else{

a=Screen.width-360-20;
b=Screen.height-410-50;

GUI.Box(new Rect(a-10,b-10,330,320),"");
GUI.Label(new Rect(a,b,200,50), Texto("st03"));

a=a+20;
b=b+30;

cx=Texto("id1");
// Picking a language restarts Define_textos, so labels switch after its 0.1 s delay.
if(GUI.Button (new Rect(a,b,280,30), "")){ 

idioma=1;
escolhe_idioma=0;
StartCoroutine(Define_textos(idioma));
idioma_atual=cx;

}
GUI.Label(new Rect(a+30,b+5,280,30), cx);
b=b+30;

cx=Texto("id2");
if(GUI.Button (new Rect(a,b,280,30), "")){ 

idioma=2;
escolhe_idioma=0;
StartCoroutine(Define_textos(idioma));
idioma_atual=cx;

}
GUI.Label(new Rect(a+30,b+5,280,30), cx);
b=b+30;


cx=Texto("id3");
if(GUI.Button (new Rect(a,b,280,30), "")){ 

idioma=3;
escolhe_idioma=0;
StartCoroutine(Define_textos(idioma));
idioma_atual=cx;

}
GUI.Label(new Rect(a+30,b+5,280,30), cx);
b=b+30;

cx=Texto("id4");
if(GUI.Button (new Rect(a,b,280,30), "")){ 

idioma=4;
escolhe_idioma=0;
StartCoroutine(Define_textos(idioma));
idioma_atual=cx;

}
GUI.Label(new Rect(a+30,b+5,280,30), cx);
b=b+30;

cx=Texto("id5");
if(GUI.Button (new Rect(a,b,280,30), "")){ 

idioma=5;
escolhe_idioma=0;
StartCoroutine(Define_textos(idioma));
idioma_atual=cx;

}
GUI.Label(new Rect(a+30,b+5,280,30), cx);
b=b+30;

cx=Texto("id6");
if(GUI.Button (new Rect(a,b,280,30), "")){ 

idioma=6;
escolhe_idioma=0;
StartCoroutine(Define_textos(idioma));
idioma_atual=cx;

}
GUI.Label(new Rect(a+30,b+5,280,30), cx);
b=b+30;

cx=Texto("id7");
if(GUI.Button (new Rect(a,b,280,30), "")){ 

idioma=7;
escolhe_idioma=0;
StartCoroutine(Define_textos(idioma));
idioma_atual=cx;

}
GUI.Label(new Rect(a+30,b+5,280,30), cx);
b=b+30;

cx=Texto("id8");
if(GUI.Button (new Rect(a,b,280,30), "")){ 

idioma=8;
escolhe_idioma=0;
StartCoroutine(Define_textos(idioma));
idioma_atual=cx;

}
GUI.Label(new Rect(a+30,b+5,280,30), cx);

}

}


//// BOTAO JANELA/TELA CHEIA

if(escolhe_resolucao==0 && escolhe_qualidade==0 && escolhe_idioma==0){

a=Screen.width-360-20;
b=Screen.height-140-50;

GUI.Box(new Rect(a-10,b-10,330,50),"");

	GUI.skin=skin3;
	// Flips modo_janela between 0 and 1; img_check1 marks 1.
	if(GUI.Button (new Rect(a,b,280,30), "")){ 
		
		modo_janela=modo_janela+1;
		if(modo_janela>1)modo_janela=0;
		
	}
		
	if(modo_janela==1){	
		GUI.DrawTexture(new Rect(a,b-5,40,40),img_check1);
	}else{
	GUI.DrawTexture(new Rect(a,b-5,40,40),img_check2);
	}
	
	GUI.skin=skin1;
	GUI.Label(new Rect(a+45,b+5,200,50), Texto("st04"));

}



GUI.skin=skin3;

// The play button sits near the bottom right, and the exit button is drawn 80 px to its left.
a=Screen.width-90-70;
b=Screen.height-90-50;

aux_hint=Texto("st00");
if (GUI.Button (new Rect(a,b,80,80), new GUIContent("", aux_hint))) {
	
	// Choices are copied to BDados and saved; the game starts only when "1_Dados" was found.
	dados_obj=GameObject.Find("1_Dados");
	
	if(dados_obj){
	dados_obj.GetComponent<BDados>().idioma=idioma;
	dados_obj.GetComponent<BDados>().resolucao_x=video_x;
	dados_obj.GetComponent<BDados>().resolucao_y=video_y;
	dados_obj.GetComponent<BDados>().modo_qualidade=modo_grafico;
	dados_obj.GetComponent<BDados>().Save_estado();
	}else{
	print("ERRO - sem dados obj - salvando estado");
	}
	
	if(dados_obj)StartCoroutine(Inicia_jogo());
	
}
GUI.DrawTexture(new Rect(a,b,80,80),img_jogar);



a=a-80;

aux_hint=Texto("exit");
if (GUI.Button (new Rect(a,b,80,80), new GUIContent("", aux_hint))) {
	
	dados_obj=GameObject.Find("1_Dados");
	
	if(dados_obj){
	dados_obj.GetComponent<BDados>().idioma=idioma;
	dados_obj.GetComponent<BDados>().resolucao_x=video_x;
	dados_obj.GetComponent<BDados>().resolucao_y=video_y;
	dados_obj.GetComponent<BDados>().modo_qualidade=modo_grafico;
	dados_obj.GetComponent<BDados>().Save_estado();
	}else{
	print("ERRO - sem dados obj - salvando estado");
	}
	
	Application.Quit(); 
}
GUI.DrawTexture(new Rect(a,b,80,80),img_fechar);


////// TOOLTIP
float x = Input.mousePosition.x+20;
// Mouse y counts from the bottom and GUI y from the top, so it is flipped; the tooltip is kept
// inside the screen by about 15 px per character across and between 10 and height-20 down, then
// drawn in skin2b offset by (-2,+2) and in skin2 on top.
float y = Screen.height-Input.mousePosition.y-30;

int limite_x=Screen.width-(GUI.tooltip.Length*15);
if(x>limite_x)x=limite_x;
if(y>Screen.height-20)y=Screen.height-20;
if(y<10)y=10;

	GUI.skin=skin2b;
	GUI.Label(new Rect(x-2, y+2, 400, 60), GUI.tooltip);
	GUI.skin=skin2;
	GUI.Label(new Rect(x, y, 400, 60), GUI.tooltip);

////////////////////

}//// JANELA PRINCIPAL, NAO AVISO


}


/// <summary>
/// Applies the chosen resolution, hides the cursor and menu, then plays a movie, two timed fade
/// screens and a final screen before loading the level in mapa_desligou.
/// </summary>
IEnumerator Inicia_jogo () {

	Debug.Log("SETAR VIDEO: "+video_x+"y"+video_y);
	
	if(modo_janela==0){
		Screen.SetResolution(video_x, video_y, true);//fullscreen ON
	}else{
		Screen.SetResolution(video_x, video_y, false);//fullscreen off
	}
		
	Screen.showCursor = false;
	
	
	som_obj.audio.Stop();
	
	// Flags BDados before the level change; its effect lies in BDados.
	dados_obj.GetComponent<BDados>().nao_mudar=1;
	
	apresenta=1;
	
	
	Alfa(tela1.guiTexture,0);
	Alfa(tela2.guiTexture,0);
	Alfa(tela3.guiTexture,0);
	
	tela_fundo.guiTexture.pixelInset = new Rect(0,0, Screen.width, Screen.height);
	Alfa(tela_fundo.guiTexture,1);
	

	if(fade){
	fade.guiTexture.pixelInset = new Rect(0,0, Screen.width, Screen.height);
	// The fade overlay goes to z 0 at full alpha.
	fade.transform.position = new Vector3(0,0,0);
	fade.guiTexture.pixelInset = new Rect(0,0, Screen.width, Screen.height);
	Alfa(fade.guiTexture,1);	
	}

	mostrar_menu=0;
	
yield return new WaitForSeconds(0.1f);


tela_fundo.guiTexture.pixelInset = new Rect(0,0, Screen.width, Screen.height);
Alfa(tela_fundo.guiTexture,1);	

float espera=0;
float velo_t=1;

// The image square's side is the screen width, centered: at 1024x768, pos_y is (768-1024)/2 =
// -128, so the square is cropped equally top and bottom.
int res_x=1024;
res_x=Screen.width;

int res_y=res_x;
int pos_x=(Screen.width-res_x)/2;//centraliza
int pos_y=(Screen.height-res_y)/2;

tela1.guiTexture.pixelInset = new Rect(pos_x, pos_y, res_x, res_y);
Alfa(tela1.guiTexture,1);
tela1.guiTexture.texture = video_publisher;
	
	video_publisher.Play();
	audio.clip = video_som;
	audio.Play();
	// Waits frame by frame for the movie to end, then fades it out at 1 per second.
	while(video_publisher.isPlaying){
	yield return new WaitForEndOfFrame();
	}
	
	while(tela1.guiTexture.color.a>0){
	float  val2 = tela1.guiTexture.color.a - velo_t * Time.deltaTime;
	Alfa(tela1.guiTexture,val2);
	yield return new WaitForEndOfFrame();
	}
	
	volume_musica=(float)dados_obj.GetComponent<BDados>().volume_musica;

	// The music object is placed at (-100,-100,-100) with the volume read from BDados.
	GameObject musica_inst = (GameObject)Instantiate(musica_pre, new Vector3(-100,-100,-100), Quaternion.identity);
	musica_inst.GetComponent<BMusica>().volume_musica_opcoes=volume_musica;
	musica_inst.audio.volume=volume_musica;

	tela2.guiTexture.pixelInset = new Rect(pos_x, pos_y, res_x, res_y);

espera=0;
// Three-second screen: time grows by deltaTime, the image fades in before 1.5 s and out after; any
// key after 1 s sets espera to 4 and ends the loop, and the alpha is then set to 0.
while(espera<3){//VIDEO 
espera=espera+1*Time.deltaTime;

if(espera>1)if(Input.anyKey)espera=4;

if(espera<1.5f){
	if(tela2.guiTexture.color.a<1){
		float val2 = tela2.guiTexture.color.a + velo_t*Time.deltaTime;
		Alfa(tela2.guiTexture,val2);
	}
}

if(espera>1.5f){
	if(tela2.guiTexture.color.a>0){
		float val3 = tela2.guiTexture.color.a - velo_t*Time.deltaTime;
		Alfa(tela2.guiTexture,val3);
	}
}

 
yield return new WaitForEndOfFrame();
}

	Alfa(tela2.guiTexture,0);	
	tela3.guiTexture.pixelInset = new Rect(pos_x, pos_y, res_x, res_y);
	
	espera=0;
	while(espera<3){//LOGOS
	espera=espera+1*Time.deltaTime;
	
	if(espera>1)if(Input.anyKey)espera=4;
	
	if(espera<1.5f){
		if(tela3.guiTexture.color.a<1){
			float val1 = tela3.guiTexture.color.a + velo_t*Time.deltaTime;
			Alfa(tela3.guiTexture,val1);
		}
	}
	
	if(espera>1.5f){
		if(tela3.guiTexture.color.a>0){
			float val2 = tela3.guiTexture.color.a - velo_t*Time.deltaTime;
			Alfa(tela3.guiTexture,val2);
		}
	
	}
	
	 
	yield return new WaitForEndOfFrame();
	}

	Alfa(tela3.guiTexture,0);	
	tela4.guiTexture.pixelInset = new Rect(pos_x, pos_y, res_x, res_y);

	
	espera=0;
	// The last screen only fades in and stays visible until the level loads.
	while(espera<3){//JOGO
	espera=espera+1*Time.deltaTime;
	
	if(espera<1.5f){
		
		if(tela4.guiTexture.color.a<1){
			float val_3 = tela4.guiTexture.color.a + velo_t*Time.deltaTime;
			Alfa(tela4.guiTexture,val_3);
		}
	}
	
	if(espera>1)if(Input.anyKey)espera=4;
	
	yield return new WaitForEndOfFrame();
	}
	
	
	//// NOVO PARA MAPA DESLIGOU
		
		
	dados_obj.GetComponent<BDados>().mapa_estava=0;
		
	if(mapa_desligou == 0)mapa_desligou=1; //SEGURANCA
		
		
	// 99 and 49 both load the last custom entry and end up loading level 49.
	if(mapa_desligou == 99 || mapa_desligou == 49){
		
		dados_obj.GetComponent<BDados>().load_custom_name=dados_obj.GetComponent<BDados>().ultimo_custom; 
		dados_obj.GetComponent<BDados>().load_custom=1;
		dados_obj.GetComponent<BDados>().custom_entra_menu=1;
		mapa_desligou=49;
		
	}


	Application.LoadLevel(mapa_desligou);
}

/// <summary>
/// After a 0.1 s wait, finds "1_Textos" and picks a component by type name for the language; an
/// index above 8 or a missing object leaves strings unchanged.
/// </summary>
public IEnumerator Define_textos (int idioma) {
	
	yield return new WaitForSeconds(0.1f);

	textos=GameObject.Find("1_Textos");
	
		if(textos){
		
			if(idioma<=1)strings=textos.GetComponent("LocalizedStrings");
			if(idioma==2)strings=textos.GetComponent("LocalizationStrings");
			if(idioma==3)strings=textos.GetComponent("GameTexts");
			if(idioma==4)strings=textos.GetComponent("GameStrings");
			if(idioma==5)strings=textos.GetComponent("LocalizedStrings3");
			if(idioma==6)strings=textos.GetComponent("LocalizedStrings2");
			if(idioma==7)strings=textos.GetComponent("GameTexts2");
			if(idioma==8)strings=textos.GetComponent("BridgeTextStrings");
			
			Debug.Log(Texto("versao"));
			Debug.Log(" IDIOMA "+idioma+"  SCRIPT : Definido");
	
	}else{
	
		Debug.Log(" IDIOMA  -- NAO *** TEXTOS / MENU = nao encontrou");
	}
	

}


}

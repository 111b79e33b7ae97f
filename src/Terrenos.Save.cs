/*
 * Saves the terrain scene as a plain-text file with one value per line and no keys, so the order
 * of writes is the file format and a reader must consume lines in the same sequence. Save_terreno
 * first replaces certain characters in nome_arquivo, then builds the path from diretorio and
 * extensao. It then writes a fixed header, the heightmap, the texture weights and the trees,
 * followed by tagged "Objeto" and "Pilar" objects. marcador1_str closes the last three
 * variable-length sections. It works entirely on fields shared with the rest of the partial class,
 * and when it finishes it clears salvando and records the name used in nome_salvou.
 */
using UnityEngine;
using System;
using System.IO;

    public partial class Terrenos : MonoBehaviour
    {
	
    	/*  
		Como usar o save/load:

		Salvar: apenas adicione os textos a serem salvos, um por "WriteLine", 
		criando uma "String".

		Carregar: apenas pegue o texto carregado e increva as informações 
		nas variáveis
		*/

	public virtual void Save_terreno()
	{
             
		string path = "TERRA01.TXT";
		string Variavel_pra_salvar = string.Empty;
        
		// Type code written for each "Objeto"; it is declared once outside the object loop, so it
		// keeps whatever value the previous object set.
		int c = 0;
	    
		// Rebuilt from scratch on every call so a previous save's name is not appended to.
		nome_arquivo_corrigido = string.Empty;
        
		int tam = 0;
	    
		tam = (nome_arquivo.Length);
	    
		// Copies nome_arquivo one character at a time, turning each of / \ * & % : into "-" and
		// keeping everything else; for example "ponte/a:1" becomes "ponte-a-1". An empty name
		// yields an empty result, leaving the path as diretorio plus extensao.
		for (int m = 0; m < tam; m++)
		{
            
			string d = default(string);
	        
			d = nome_arquivo.Substring(m,1);
    
			if (d == "/" || d == "\\" || d == "*" || d == "&" || d == "%" || d == ":")
			{
				Debug.Log("ACHEI char no nome" + d);
				nome_arquivo_corrigido = nome_arquivo_corrigido + "-";
	        	
			}
			else
			{
				nome_arquivo_corrigido = nome_arquivo_corrigido + d;
	        
			}
	        
		}
	    
		// diretorio and extensao are concatenated as they are, so diretorio must already end with
		// a separator and extensao must include its dot.
		path = diretorio + nome_arquivo_corrigido + extensao;
        
        Debug.Log("SALVANDO TERRENO: " + path);

		// Opening the writer on the path creates the file or replaces an existing one entirely.
		StreamWriter outfil = new StreamWriter(path);
		//Abre o aquivo p/ escrever
	    
		if (outfil != null)
		{
	       
			Debug.Log("Filename ok = nao erro");
		}
		else
		{
	      
			Debug.Log("ERRO Filename = nao stream");
			salvando = 0;
			
		}
		
		// The header holds exactly 29 lines in this order: right and left marker positions (x, y
		// each), track height, water height, sun RGB, fog end distance, fog RGB, skybox number,
		// eight material values, five vehicle counts, wind, earthquake. Values are turned into
		// text by concatenation, which formats floats with the current culture, so the decimal
		// separator depends on the machine's locale.
		Variavel_pra_salvar = string.Empty + grupo_dir.transform.position.x;
		outfil.WriteLine (Variavel_pra_salvar); // marcador direito
		
		Variavel_pra_salvar = string.Empty + grupo_dir.transform.position.y;
		outfil.WriteLine (Variavel_pra_salvar); // marcador direito
		
		Variavel_pra_salvar = string.Empty + grupo_esq.transform.position.x;
		outfil.WriteLine (Variavel_pra_salvar); // marcador esquerdo
		
		Variavel_pra_salvar = string.Empty + grupo_esq.transform.position.y;
		outfil.WriteLine (Variavel_pra_salvar); // marcador esquerdo
		
		Variavel_pra_salvar = string.Empty + altura_pista;
		outfil.WriteLine (Variavel_pra_salvar); // altura pista
		
		Variavel_pra_salvar = string.Empty + altura_agua;
		outfil.WriteLine (Variavel_pra_salvar); // altura agua
		
		// Requires sol to carry a Light component; GetComponent is called once per channel.
		Variavel_pra_salvar = string.Empty + sol.GetComponent<Light>().color.r;
		outfil.WriteLine (Variavel_pra_salvar); // sol cor R
		
		Variavel_pra_salvar = string.Empty + sol.GetComponent<Light>().color.g;
		outfil.WriteLine (Variavel_pra_salvar); // sol cor G
		
		Variavel_pra_salvar = string.Empty + sol.GetComponent<Light>().color.b;
		outfil.WriteLine (Variavel_pra_salvar); // sol cor B
		
		Variavel_pra_salvar = string.Empty + RenderSettings.fogEndDistance;
		outfil.WriteLine (Variavel_pra_salvar); // fog
		
		Variavel_pra_salvar = string.Empty + RenderSettings.fogColor.r;
		outfil.WriteLine (Variavel_pra_salvar); // fog cor R
		
		Variavel_pra_salvar = string.Empty + RenderSettings.fogColor.g;
		outfil.WriteLine (Variavel_pra_salvar); // fog cor G
		
		Variavel_pra_salvar = string.Empty + RenderSettings.fogColor.b;
		outfil.WriteLine (Variavel_pra_salvar); // fog cor B
		
		Variavel_pra_salvar = string.Empty + sky_num;
		outfil.WriteLine (Variavel_pra_salvar); // skybox
		
		Variavel_pra_salvar = string.Empty + madeira_dar;
		outfil.WriteLine (Variavel_pra_salvar); // madeira
		
		Variavel_pra_salvar = string.Empty + aco_dar;
		outfil.WriteLine (Variavel_pra_salvar); // aco
		
		Variavel_pra_salvar = string.Empty + cabos_dar;
		outfil.WriteLine (Variavel_pra_salvar); // cabos
		
		Variavel_pra_salvar = string.Empty + deck_dar;
		outfil.WriteLine (Variavel_pra_salvar); // deck
		
		Variavel_pra_salvar = string.Empty + pistao_dar;
		outfil.WriteLine (Variavel_pra_salvar); // pistao
		
		Variavel_pra_salvar = string.Empty + ferro_dar;
		outfil.WriteLine (Variavel_pra_salvar); // ferro
		
		Variavel_pra_salvar = string.Empty + concreto_dar;
		outfil.WriteLine (Variavel_pra_salvar); // concreto
		
		Variavel_pra_salvar = string.Empty + suspensao_dar;
		outfil.WriteLine (Variavel_pra_salvar); // suspensao
		
		Variavel_pra_salvar = string.Empty + quantos_carros;
		outfil.WriteLine (Variavel_pra_salvar); // carros
		
		Variavel_pra_salvar = string.Empty + quantos_caminhoes;
		outfil.WriteLine (Variavel_pra_salvar); // caminhoes
		
		Variavel_pra_salvar = string.Empty + quantos_trens;
		outfil.WriteLine (Variavel_pra_salvar); //trens
		
		Variavel_pra_salvar = string.Empty + quantos_navios;
		outfil.WriteLine (Variavel_pra_salvar); // navios
		
		Variavel_pra_salvar = string.Empty + quantos_tanques;
		outfil.WriteLine (Variavel_pra_salvar); // tanques
		
		Variavel_pra_salvar = string.Empty + quanto_vento;
		outfil.WriteLine (Variavel_pra_salvar); // vento
		
		Variavel_pra_salvar = string.Empty + quanto_terremoto;
		outfil.WriteLine (Variavel_pra_salvar); // terremoto
	    	
		// GetHeights returns a float[,] of normalized heights; alturas is a field, so the sampled
		// array remains available to other code after saving.
		alturas = data.GetHeights(0, 0, terreno_x, terreno_y);
	    
		int c1 = 0;
        
		// Writes indices 0 to terreno_x-2 by 0 to terreno_y-2, giving (terreno_x-1)*(terreno_y-1)
		// lines; a 513 by 513 request writes 512*512 = 262144 height lines. No size is written, so
		// a reader must already know these dimensions.
		for(c1 = 0; c1 < (terreno_x - 1); c1++)		
			{
					int b = 0;
	        
					for(b = 0; b < (terreno_y - 1); b++)
					{
	        			Variavel_pra_salvar = string.Empty + (float)alturas.GetValue(c1, b);
						outfil.WriteLine (Variavel_pra_salvar);
					}
			}
        
		// GetAlphamaps returns a float[,,] whose third index is the terrain layer; reading layers
		// 0 to 7 requires at least eight layers, otherwise GetValue throws and the file is left
		// partly written.
		alpha_maps = data.GetAlphamaps(0, 0, (int)(textura_sizex),(int)( textura_sizey));
        
		int c2 = 0;
		
		// Both loop bounds use textura_sizex, so (textura_sizex-1)² cells are written with 8
		// weights each; for textura_sizex 512 that is 511*511*8 = 2088968 lines.
		for (c2 = 0; c2 < (textura_sizex - 1); c2++)
		{
			int b = 0;
	    
			for (b = 0; b < (textura_sizex - 1); b++)
			{
				
				Variavel_pra_salvar = string.Empty + (float)alpha_maps.GetValue(c2,b,0);
				outfil.WriteLine (Variavel_pra_salvar);
				
				Variavel_pra_salvar = string.Empty + (float)alpha_maps.GetValue(c2,b,1);
				outfil.WriteLine (Variavel_pra_salvar);
				
				Variavel_pra_salvar = string.Empty + (float)alpha_maps.GetValue(c2,b,2);
				outfil.WriteLine (Variavel_pra_salvar);
				
				Variavel_pra_salvar = string.Empty + (float)alpha_maps.GetValue(c2,b,3);
				outfil.WriteLine (Variavel_pra_salvar);
				
				Variavel_pra_salvar = string.Empty + (float)alpha_maps.GetValue(c2,b,4);
				outfil.WriteLine (Variavel_pra_salvar);
				
				Variavel_pra_salvar = string.Empty + (float)alpha_maps.GetValue(c2,b,5);
				outfil.WriteLine (Variavel_pra_salvar);
				
				Variavel_pra_salvar = string.Empty + (float)alpha_maps.GetValue(c2,b,6);
				outfil.WriteLine (Variavel_pra_salvar);
				
				Variavel_pra_salvar = string.Empty + (float)alpha_maps.GetValue(c2,b,7);
				outfil.WriteLine (Variavel_pra_salvar); 
				  
			}
		
		}
		    
		// Reuses c2 as the tree index.
		c2 = 0;
		    
		// Each tree adds four lines: its position x, y and z as stored by Unity in normalized
		// terrain coordinates, then its prototype index. The tree count is not written.
		while (c2 < (data.treeInstances.Length))
		{
			Variavel_pra_salvar = string.Empty + (float)data.treeInstances[c2].position.x;
			outfil.WriteLine (Variavel_pra_salvar); // arvore x
			
			Variavel_pra_salvar = string.Empty + (float)data.treeInstances[c2].position.y;
			outfil.WriteLine (Variavel_pra_salvar); // arvore y
	        
			Variavel_pra_salvar = string.Empty + (float)data.treeInstances[c2].position.z;
			outfil.WriteLine (Variavel_pra_salvar); // arvore z
	        
			Variavel_pra_salvar = string.Empty + (int)data.treeInstances[c2].prototypeIndex;
			outfil.WriteLine (Variavel_pra_salvar); // arvore tipo
	        
			c2++;
		}

		// This separator is the only way a reader can tell where the tree list ends and the object
		// list begins.
		Variavel_pra_salvar = string.Empty + marcador1_str;
		outfil.WriteLine (Variavel_pra_salvar); // marcador
	    
		GameObject[] objetos_colocados = null;
	    
		// FindGameObjectsWithTag returns only active objects. Their order is not guaranteed, so
		// objects may appear in a different order between saves.
		objetos_colocados = GameObject.FindGameObjectsWithTag("Objeto");
	    
		int c3 = 0;
	    
		// Each object adds five lines: position x, y, z, rotation around Y only, then its type
		// code.
		while (c3 < (objetos_colocados.Length))
		{
			Variavel_pra_salvar = string.Empty + objetos_colocados[c3].transform.position.x;
			outfil.WriteLine (Variavel_pra_salvar); // objeto x
			
			Variavel_pra_salvar = string.Empty + objetos_colocados[c3].transform.position.y;
			outfil.WriteLine (Variavel_pra_salvar); // objeto y
	        
			Variavel_pra_salvar = string.Empty + objetos_colocados[c3].transform.position.z;
			outfil.WriteLine (Variavel_pra_salvar); // objeto z
	        
			Variavel_pra_salvar = string.Empty + objetos_colocados[c3].transform.eulerAngles.y;
			outfil.WriteLine (Variavel_pra_salvar); // objeto ang y

	        
	        
			// The name must match exactly. There are four groups of sixteen: Obj01 to Obj16 give 1
			// to 16, Obj201 to Obj216 give 201 to 216, Obj301 to Obj316 give 301 to 316 and Obj401
			// to Obj416 give 401 to 416; for example, an object named Obj305 writes 305. Any other
			// name, including one with a "(Clone)" suffix, leaves c unchanged.
			if(objetos_colocados[c3].gameObject.name == "Obj01"){c = 1;}
			if(objetos_colocados[c3].gameObject.name == "Obj02"){c = 2;}
			if(objetos_colocados[c3].gameObject.name == "Obj03"){c = 3;}
			if(objetos_colocados[c3].gameObject.name == "Obj04"){c = 4;}
			if(objetos_colocados[c3].gameObject.name == "Obj05"){c = 5;}
			if(objetos_colocados[c3].gameObject.name == "Obj06"){c = 6;}
			if(objetos_colocados[c3].gameObject.name == "Obj07"){c = 7;}
			if(objetos_colocados[c3].gameObject.name == "Obj08"){c = 8;}
			if(objetos_colocados[c3].gameObject.name == "Obj09"){c = 9;}
			if(objetos_colocados[c3].gameObject.name == "Obj10"){c = 10;}
			if(objetos_colocados[c3].gameObject.name == "Obj11"){c = 11;}
			if(objetos_colocados[c3].gameObject.name == "Obj12"){c = 12;}
			if(objetos_colocados[c3].gameObject.name == "Obj13"){c = 13;}
			if(objetos_colocados[c3].gameObject.name == "Obj14"){c = 14;}
			if(objetos_colocados[c3].gameObject.name == "Obj15"){c = 15;}
			if(objetos_colocados[c3].gameObject.name == "Obj16"){c = 16;}
	        
			if(objetos_colocados[c3].gameObject.name == "Obj201"){c = 201;}
			if(objetos_colocados[c3].gameObject.name == "Obj202"){c = 202;}
			if(objetos_colocados[c3].gameObject.name == "Obj203"){c = 203;}
			if(objetos_colocados[c3].gameObject.name == "Obj204"){c = 204;}
			if(objetos_colocados[c3].gameObject.name == "Obj205"){c = 205;}
			if(objetos_colocados[c3].gameObject.name == "Obj206"){c = 206;}
			if(objetos_colocados[c3].gameObject.name == "Obj207"){c = 207;}
			if(objetos_colocados[c3].gameObject.name == "Obj208"){c = 208;}
			if(objetos_colocados[c3].gameObject.name == "Obj209"){c = 209;}
			if(objetos_colocados[c3].gameObject.name == "Obj210"){c = 210;}
			if(objetos_colocados[c3].gameObject.name == "Obj211"){c = 211;}
			if(objetos_colocados[c3].gameObject.name == "Obj212"){c = 212;}
			if(objetos_colocados[c3].gameObject.name == "Obj213"){c = 213;}
			if(objetos_colocados[c3].gameObject.name == "Obj214"){c = 214;}
			if(objetos_colocados[c3].gameObject.name == "Obj215"){c = 215;}
			if(objetos_colocados[c3].gameObject.name == "Obj216"){c = 216;}
			
			if(objetos_colocados[c3].gameObject.name == "Obj301"){c = 301;}
			if(objetos_colocados[c3].gameObject.name == "Obj302"){c = 302;}
			if(objetos_colocados[c3].gameObject.name == "Obj303"){c = 303;}
			if(objetos_colocados[c3].gameObject.name == "Obj304"){c = 304;}
			if(objetos_colocados[c3].gameObject.name == "Obj305"){c = 305;}
			if(objetos_colocados[c3].gameObject.name == "Obj306"){c = 306;}
			if(objetos_colocados[c3].gameObject.name == "Obj307"){c = 307;}
			if(objetos_colocados[c3].gameObject.name == "Obj308"){c = 308;}
			if(objetos_colocados[c3].gameObject.name == "Obj309"){c = 309;}
			if(objetos_colocados[c3].gameObject.name == "Obj310"){c = 310;}
			if(objetos_colocados[c3].gameObject.name == "Obj311"){c = 311;}
			if(objetos_colocados[c3].gameObject.name == "Obj312"){c = 312;}
			if(objetos_colocados[c3].gameObject.name == "Obj313"){c = 313;}
			if(objetos_colocados[c3].gameObject.name == "Obj314"){c = 314;}
			if(objetos_colocados[c3].gameObject.name == "Obj315"){c = 315;}
			if(objetos_colocados[c3].gameObject.name == "Obj316"){c = 316;}
			
			if(objetos_colocados[c3].gameObject.name == "Obj401"){c = 401;}
			if(objetos_colocados[c3].gameObject.name == "Obj402"){c = 402;}
			if(objetos_colocados[c3].gameObject.name == "Obj403"){c = 403;}
			if(objetos_colocados[c3].gameObject.name == "Obj404"){c = 404;}
			if(objetos_colocados[c3].gameObject.name == "Obj405"){c = 405;}
			if(objetos_colocados[c3].gameObject.name == "Obj406"){c = 406;}
			if(objetos_colocados[c3].gameObject.name == "Obj407"){c = 407;}
			if(objetos_colocados[c3].gameObject.name == "Obj408"){c = 408;}
			if(objetos_colocados[c3].gameObject.name == "Obj409"){c = 409;}
			if(objetos_colocados[c3].gameObject.name == "Obj410"){c = 410;}
			if(objetos_colocados[c3].gameObject.name == "Obj411"){c = 411;}
			if(objetos_colocados[c3].gameObject.name == "Obj412"){c = 412;}
			if(objetos_colocados[c3].gameObject.name == "Obj413"){c = 413;}
			if(objetos_colocados[c3].gameObject.name == "Obj414"){c = 414;}
			if(objetos_colocados[c3].gameObject.name == "Obj415"){c = 415;}
			if(objetos_colocados[c3].gameObject.name == "Obj416"){c = 416;}
	        
			Variavel_pra_salvar = string.Empty + c;
			outfil.WriteLine (Variavel_pra_salvar); // objeto tipo
	        
			c3 = c3 + 1;
		} // while
		

		// Ends the object list so a reader knows where the pillar records start.
		Variavel_pra_salvar = string.Empty + marcador1_str;
		outfil.WriteLine (Variavel_pra_salvar); // marcador
		  
		// Reuses the same array variable for pillars; only their positions are saved, three lines
		// each, with no rotation or type.
		objetos_colocados = GameObject.FindGameObjectsWithTag("Pilar");
	    
		int x = 0;
	    
		while (x < (objetos_colocados.Length))
		{
			Variavel_pra_salvar = string.Empty + objetos_colocados[x].transform.position.x;
			outfil.WriteLine (Variavel_pra_salvar); // pilar x
			
			Variavel_pra_salvar = string.Empty + objetos_colocados[x].transform.position.y;
			outfil.WriteLine (Variavel_pra_salvar); // pilar y
	        
			Variavel_pra_salvar = string.Empty + objetos_colocados[x].transform.position.z;
			outfil.WriteLine (Variavel_pra_salvar); // pilar z
			
			x = x + 1;
		}
		
		// A final separator marks the end of the pillar list and of the file.
		Variavel_pra_salvar = string.Empty + marcador1_str;
		outfil.WriteLine (Variavel_pra_salvar); // marcador
		  
		// Closing flushes the buffered lines to disk; without it the tail of the file could be
		// missing.
		outfil.Close();
		// Clears the in-progress flag only after the file is closed. If any write above throws,
		// salvando and nome_salvou are not updated.
		salvando = 0;
		// Stores the cleaned name rather than nome_arquivo, because that is the name the file was
		// actually written under.
		nome_salvou = nome_arquivo_corrigido;
	      
	}
    }

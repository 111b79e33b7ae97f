public partial class Terrenos : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Runs every frame as the editor's input loop. It first syncs state read elsewhere: the menu
	/// mode, any pending sound, the tree draw distance and the water material. It then parks
	/// helpers that don't belong to the current mode. The mouse is raycast into the scene and the
	/// active brush applied only when the editor is on, no menu is open and no hover or question
	/// prompt is up. Several branches return early, so code placed after them is skipped on those
	/// frames.
	/// </summary>
	public virtual  void Update()
	{
		// modo_menu is looked up by name at runtime on the "BStart" component; when menu_obj is
		// null the value from earlier frames is kept.
		if( this.menu_obj != null )
		{
			this.modo_menu = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.menu_obj.GetComponent("BStart"), "modo_menu"));
		}
		// som is a one-shot request: 1 loads the click clip, 2 the back clip, and any other
		// nonzero value replays whatever clip is already set. It is reset to 0 right after Play so
		// each request sounds once; the undo key below sets it to 1.
		if( this.som != 0 )
		{
			if( this.som == 1 )
			{
				base.audio.clip = this.som_clic;
			}
			if( this.som == 2 )
			{
				base.audio.clip = this.som_voltar;
			}
			base.audio.Play();
			this.som = 0;
		}
		// While editing, trees are forced visible by setting treeDistance to 1000 if it is zero or
		// less. ativei_arvores_editor records that this code turned them on, so leaving the editor
		// zeros treeDistance only in that case and leaves a distance set elsewhere untouched.
		if( this.mapa_editor == 1 )
		{
			if( !(UnityEngine.Terrain.activeTerrain.treeDistance > 0) )
			{
				UnityEngine.Terrain.activeTerrain.treeDistance = 1000;
				UnityEngine.Debug.Log("ATIVEI ARVORES");
				this.ativei_arvores_editor = 1;
			}
		}
		else
		{
			if( this.ativei_arvores_editor == 1 )
			{
				this.ativei_arvores_editor = 0;
				UnityEngine.Terrain.activeTerrain.treeDistance = 0;
				UnityEngine.Debug.Log("DESAATIVEI ARVORES");
			}
		}
		// The water script's enabled flag is read and written by name. In the editor it is
		// disabled and the water gets the editor material; outside it is re-enabled with the
		// normal material. The enabled check makes the material swap happen only on the frame the
		// mode flips, not every frame.
		if( this.mapa_editor == 1 )
		{
			if( Boo.Lang.Runtime.RuntimeServices.ToBool(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.agua_script, "enabled")) )
			{
				Boo.Lang.Runtime.RuntimeServices.SetProperty(this.agua_script, "enabled", false);
				this.agua_obj.renderer.material = this.agua_mat_editor;
			}
		}
		else
		{
			if( !Boo.Lang.Runtime.RuntimeServices.ToBool(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.agua_script, "enabled")) )
			{
				Boo.Lang.Runtime.RuntimeServices.SetProperty(this.agua_script, "enabled", true);
				this.agua_obj.renderer.material = this.agua_mat_normal;
			}
		}
		// The road-area object is parked at y = -10000 whenever the object brush (mode 4) is off
		// or the editor is off. The mode-4 terrain branch below lifts it back to altura_pista *
		// 600. The y > 0 test keeps the move to once.
		if( this.brush_modo != 4 || this.mapa_editor == 0 )
		{
			if( this.area_estrada_obj.transform.position.y > 0 )
			{
				UnityEngine.Vector3 estradaPos = this.area_estrada_obj.transform.position;
				estradaPos.y = -10000;
				this.area_estrada_obj.transform.position = estradaPos;
			}
		}
		// Outside the editor or while a menu is open, the brush cursor is dropped to y = -3000 out
		// of view. Escape closes the current menu unless the menu index is 1 or 7, which Escape
		// leaves open here.
		if( this.mapa_editor == 0 || this.menu_atual != 0 )
		{
			UnityEngine.Vector3 hiddenCursorPos = this.cursor_obj.transform.position;
			hiddenCursorPos.y = -3000;
			this.cursor_obj.transform.position = hiddenCursorPos;
			if( this.menu_atual != 1 && this.menu_atual != 7 )
			{
				if( UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.Escape) )
				{
					this.menu_atual = 0;
				}
			}
		}
		else
		{
			// While the pointer is over a menu (sobre_menu) or a question prompt is up (questao),
			// the cursor is hidden and none of the editing input below is read this frame.
			if( this.sobre_menu == 1 || this.questao == 1 )
			{
				UnityEngine.Vector3 menuCursorPos = this.cursor_obj.transform.position;
				menuCursorPos.y = -3000;
				this.cursor_obj.transform.position = menuCursorPos;
			}
			else
			{
				// In the editor, Escape first closes any open menu. With none open it raises
				// question prompt 8 with its answer reset to 0 instead of acting directly.
				if( UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.Escape) )
				{
					if( this.menu_atual != 0 )
					{
						this.menu_atual = 0;
					}
					else
					{
						this.questao = 1;
						this.questao_num = 8;
						this.questao_resposta = 0;
					}
				}
				// areac is hidden at y = -2000 when mapa_editor is 1 and otherwise put back at
				// obj_areac_y. Inside this branch mapa_editor is nonzero, so the restore applies
				// only to values other than 0 and 1.
				if( this.areac != null )
				{
					UnityEngine.Vector3 areacPos = this.areac.transform.position;
					if( this.mapa_editor == 1 )
					{
						areacPos.y = -2000;
					}
					else
					{
						areacPos.y = this.obj_areac_y;
					}
					this.areac.transform.position = areacPos;
				}
				// The u key undoes the last recorded action through Faz_undo and queues the click
				// sound through som.
				if( UnityEngine.Input.GetKeyDown("u") )
				{
					this.Faz_undo();
					this.som = 1;
				}
				// When brush differs from ultimo_brush the cursor footprint is resized. The object
				// brush uses a fixed 60 by 60 and otherwise each side is brush * modulo, so brush
				// 8 with modulo 4 gives 32 by 32. The mode-6 check runs last and overrides both
				// with 10 by 10.
				if( this.brush != this.ultimo_brush )
				{
					UnityEngine.Vector3 cursorScale = this.cursor_obj.transform.localScale;
					if( this.brush_modo == 4 )
					{
						cursorScale.x = 60;
						cursorScale.z = 60;
					}
					else
					{
						cursorScale.x = this.brush * this.modulo;
						cursorScale.z = this.brush * this.modulo;
					}
					if( this.brush_modo == 6 )
					{
						cursorScale.x = 10;
						cursorScale.z = 10;
					}
					this.cursor_obj.transform.localScale = cursorScale;
				}
				// Screen y below 150 pixels (Unity measures from the bottom) counts as the UI
				// strip, and nothing is painted there. A release there still closes an open
				// texture or height stroke and records it for undo as action 2 or 3, so a drag
				// that ends over the UI stays undoable. The method then returns.
				if( UnityEngine.Input.mousePosition.y < 150 )
				{
					if( UnityEngine.Input.GetMouseButtonUp(0) )
					{
						if( this.pegou_alphas == 1 )
						{
							this.pegou_alphas = 0;
							this.t_acao_atual = 2;
							this.Undo_add(null);
						}
						if( this.pegou_alturas == 1 )
						{
							this.pegou_alturas = 0;
							this.t_acao_atual = 3;
							this.Undo_add(null);
						}
					}
					return;
				}
				// Leaving anchor mode (6) while anchors are being placed clears the flag here and
				// in the shared "BGlobais" component. It also parks both preview markers, fake and
				// fake2, at (-1000, -1000, -1000).
				if( this.brush_modo != 6 && this.colocando_ancoras == 1 )
				{
					Boo.Lang.Runtime.RuntimeServices.SetProperty(this.globais.GetComponent("BGlobais"), "colocando_ancoras", 0);
					this.colocando_ancoras = 0;
					this.fake.transform.position = new UnityEngine.Vector3(-1000, -1000, -1000);
					this.fake2.transform.position = new UnityEngine.Vector3(-1000, -1000, -1000);
				}
				// Leaving object mode destroys the preview object fake_obj and resets
				// obj_num_atual to 0.
				if( this.brush_modo != 4 && this.obj_num_atual != 0 )
				{
					this.obj_num_atual = 0;
					UnityEngine.Object.Destroy(this.fake_obj);
				}
				UnityEngine.Vector3 vector;
				vector = UnityEngine.Input.mousePosition;
				UnityEngine.Ray ray;
				ray = UnityEngine.Camera.main.ScreenPointToRay(vector);
				UnityEngine.RaycastHit raycasthit;
				raycasthit = default(UnityEngine.RaycastHit);
				// The ray hits only layers in mask_cursor. When nothing is hit, no brush runs and
				// the hover fields keep last frame's values. The object and pillar handlers
				// further down can then still act on the previous obj_sobre.
				if( UnityEngine.Physics.Raycast(ray, out raycasthit, float.PositiveInfinity, ((int)this.mask_cursor)) )
				{
					// While an object is being spun (girando_obj nonzero), the hover target and
					// brush position stay frozen. The drag therefore keeps acting on the same
					// object even if the pointer leaves it.
					if( this.girando_obj == 0 )
					{
						// A collider named "Terrain" selects terrain, tag "Objeto" a placed object
						// (sobre_objeto 1) and tag "Pilar" a pillar (sobre_objeto 2). A hit on
						// anything else clears obj_sobre but leaves sobre_terreno and sobre_objeto
						// as they were.
						this.obj_sobre = null;
						this.nome_hit = raycasthit.collider.gameObject.name;
						this.tag_hit = raycasthit.collider.gameObject.tag;
						if( this.nome_hit == "Terrain" )
						{
							this.sobre_terreno = 1;
							this.sobre_objeto = 0;
							this.obj_sobre = null;
						}
						if( this.tag_hit == "Objeto" )
						{
							this.sobre_terreno = 0;
							this.sobre_objeto = 1;
							this.obj_sobre = raycasthit.collider.gameObject;
						}
						if( this.tag_hit == "Pilar" )
						{
							this.sobre_objeto = 2;
							this.sobre_terreno = 0;
							this.obj_sobre = raycasthit.collider.gameObject;
						}
						// The hit point becomes a grid cell: subtract the terrain origin, divide
						// by modulo, then take off half the cursor footprint in cells so
						// basex/basey is the brush's lower corner, not its centre. The result is
						// clamped to the grid and rounded. Example: hit x 410, origin 10, modulo
						// 4, footprint 32 gives 400 / 4 - 32 / 2 / 4 = 100 - 4 = 96.
						this.cursor_obj.transform.position = raycasthit.point;
						this.pos_calculada.x = (raycasthit.point.x - this.terreno_pos.x) / this.modulo;
						this.pos_calculada.y = (raycasthit.point.z - this.terreno_pos.z) / this.modulo;
						this.pos_calculada.x = this.pos_calculada.x - this.cursor_obj.transform.localScale.x / 2 / this.modulo;
						this.pos_calculada.y = this.pos_calculada.y - this.cursor_obj.transform.localScale.z / 2 / this.modulo;
						this.pos_calculada.x = UnityEngine.Mathf.Clamp(this.pos_calculada.x, 0, this.terreno_x - 1);
						this.pos_calculada.y = UnityEngine.Mathf.Clamp(this.pos_calculada.y, 0, this.terreno_y - 1);
						this.basex = UnityEngine.Mathf.RoundToInt(this.pos_calculada.x);
						this.basey = UnityEngine.Mathf.RoundToInt(this.pos_calculada.y);
						// brush_calc_x/y shrink the block so it stops at the terrain edge. With
						// terreno_x 257, basex 250 and brush 10, 250 + 10 exceeds 257, so the
						// width becomes 7. These sizes are the block that GetHeights and
						// GetAlphamaps read below.
						if( !(this.basex + this.brush <= this.terreno_x) )
						{
							this.brush_calc_x = (int)(this.terreno_x - this.basex);
						}
						else
						{
							this.brush_calc_x = this.brush;
						}
						if( !(this.basey + this.brush <= this.terreno_y) )
						{
							this.brush_calc_y = (int)(this.terreno_y - this.basey);
						}
						else
						{
							this.brush_calc_y = this.brush;
						}
						// arv_x/arv_y are normalised coordinates of the kind TreeInstance.position
						// takes; dividing by 2000 treats the terrain as 2000 world units across.
						this.arv_x = (raycasthit.point.x - this.terreno_pos.x) / 2000;
						this.arv_y = (raycasthit.point.z - this.terreno_pos.z) / 2000;
					}
					// A left-button press while girando_obj is set clears it here. The spin
					// handler further down sets it again on every frame the button is held over
					// the object.
					if( this.girando_obj != 0 )
					{
						if( UnityEngine.Input.GetMouseButton(0) )
						{
							this.girando_obj = 0;
						}
					}
					int shiftDown;
					shiftDown = 0;
					if( UnityEngine.Input.GetKey(UnityEngine.KeyCode.RightShift) || UnityEngine.Input.GetKey(UnityEngine.KeyCode.LeftShift) )
					{
						shiftDown = 1;
					}
					// The brushes inside this block need the pointer over the terrain. Anchor mode
					// 6, after the block, needs only a raycast hit.
					if( this.sobre_terreno == 1 )
					{
						// In object mode the road area is raised into view at altura_pista * 600.
						// A click is refused (nao_obj = 1) in three cases: the preview's "BObj"
						// component reports colide 1, the hit collider is "Area_estrada", or the
						// pointer is in the UI strip.
						if( this.brush_modo == 4 )
						{
							if( this.area_estrada_obj != null )
							{
								UnityEngine.Vector3 roadAreaPos = this.area_estrada_obj.transform.position;
								roadAreaPos.y = this.altura_pista * 600;
								this.area_estrada_obj.transform.position = roadAreaPos;
							}
							this.nao_obj = 0;
							if( this.fake_obj != null )
							{
								this.fake_colide = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.fake_obj.GetComponent("BObj"), "colide"));
								if( this.fake_colide == 1 )
								{
									this.nao_obj = 1;
								}
							}
							if( this.nome_hit == "Area_estrada" )
							{
								this.nao_obj = 1;
							}
							if( UnityEngine.Input.mousePosition.y < 150 )
							{
								this.nao_obj = 1;
								UnityEngine.Debug.Log("NAO CLIC - menu");
							}
							// The new object is a copy of fake_obj at the hit point, named "Obj"
							// plus obj_num, zero-padded below 10 (3 gives "Obj03", 12 gives
							// "Obj12"). It is turned 180 degrees about y except for numbers 7 and
							// 8. Layer 13 and tag "Objeto" let the hover test find it. It also
							// gets "TTestaobj" and is recorded for undo as action 1.
							if( UnityEngine.Input.GetMouseButtonDown(0) && this.nao_obj == 0 )
							{
								this.obj_pos = raycasthit.point;
								UnityEngine.GameObject gameObject;
								gameObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(this.fake_obj, this.obj_pos, UnityEngine.Quaternion.identity);
								if( this.obj_num < 10 )
								{
									gameObject.gameObject.name = Boo.Lang.Runtime.RuntimeServices.op_Addition("Obj0", ((object)this.obj_num));
								}
								else
								{
									gameObject.gameObject.name = Boo.Lang.Runtime.RuntimeServices.op_Addition("Obj", ((object)this.obj_num));
								}
								if( this.obj_num != 7 && this.obj_num != 8 )
								{
									UnityEngine.Vector3 placedAngles = gameObject.transform.eulerAngles;
									placedAngles.y = gameObject.transform.eulerAngles.y + 180;
									gameObject.transform.eulerAngles = placedAngles;
								}
								gameObject.layer = 13;
								gameObject.tag = "Objeto";
								gameObject.AddComponent("TTestaobj");
								this.t_acao_atual = 1;
								this.Undo_add(gameObject);
							}
						}
						// Texture painting (mode 2). A release clears pegou_alphas and records
						// action 2. On a stroke's first held frame the whole alphamap is saved to
						// aux_alpha_maps as the undo snapshot. The return after SetAlphamaps ends
						// the frame, so later modes and the object and pillar handlers don't run
						// while painting.
						if( this.brush_modo == 2 )
						{
							if( UnityEngine.Input.GetMouseButtonUp(0) )
							{
								UnityEngine.Debug.Log("MOUSE UP - pintando terreno");
								this.pegou_alphas = 0;
								this.t_acao_atual = 2;
								this.Undo_add(null);
							}
							if( UnityEngine.Input.GetMouseButton(0) )
							{
								if( this.pegou_alphas == 0 )
								{
									this.aux_alpha_maps = this.data.GetAlphamaps(0, 0, (int)this.textura_sizex, (int)this.textura_sizey);
									this.pegou_alphas = 1;
								}
								// Each held frame reads only the brush block, indexed [row, col,
								// layer]. brush_forca / 10 is added to layer mat_num - 1 and taken
								// from each other layer that is above 0, each clamped to 0..1.
								// Weights 0.5 and 0.5 with an add of 0.1 become 0.6 and 0.4.
								this.alpha_maps = this.data.GetAlphamaps((int)this.basex, (int)this.basey, this.brush_calc_x, this.brush_calc_y);
								for( int row = 0; row < this.brush_calc_y; row++ )
								{
									for( int col = 0; col < this.brush_calc_x; col++ )
									{
										this.valor_alpha_add = this.brush_forca / 10;
										// The layer loop is fixed at 8. mat_num counts from 1, so
										// mat_num 1 strengthens layer 0.
										for( int layer = 0; layer < 8; layer++ )
										{
											if( this.mat_num - 1 == layer )
											{
												this.valor_alpha_final = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(this.alpha_maps.GetValue(new int[] { row, col, layer }));
												this.valor_alpha_final += this.valor_alpha_add;
												this.valor_alpha_final = UnityEngine.Mathf.Clamp(this.valor_alpha_final, 0, 1);
												this.alpha_maps.SetValue(this.valor_alpha_final, new int[] { row, col, layer });
											}
											else
											{
												if( !(Boo.Lang.Runtime.RuntimeServices.UnboxSingle(this.alpha_maps.GetValue(new int[] { row, col, layer })) <= 0) )
												{
													this.valor_alpha_final = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(this.alpha_maps.GetValue(new int[] { row, col, layer }));
													this.valor_alpha_final -= this.valor_alpha_add;
													this.valor_alpha_final = UnityEngine.Mathf.Clamp(this.valor_alpha_final, 0, 1);
													this.alpha_maps.SetValue(this.valor_alpha_final, new int[] { row, col, layer });
												}
											}
										}
									}
								}
								this.data.SetAlphamaps((int)this.basex, (int)this.basey, this.alpha_maps);
								return;
							}
						}
						// Tree brush (mode 3). A release sets arvores_colocadas to the number of
						// trees buffered in aux_arvores during the stroke, resets the buffer index
						// and records action 5. Held without Shift it scatters trees; with Shift
						// it removes them.
						if( this.brush_modo == 3 )
						{
							if( UnityEngine.Input.GetMouseButtonUp(0) )
							{
								this.arvores_colocadas = this.arvores_indice;
								this.arvores_indice = 0;
								this.t_acao_atual = 5;
								this.Undo_add(null);
								UnityEngine.Debug.Log(Boo.Lang.Runtime.RuntimeServices.op_Addition("MOUSE UP - Arvores total: ", ((object)this.arvores_colocadas)));
							}
							if( UnityEngine.Input.GetMouseButton(0) )
							{
								if( shiftDown == 0 )
								{
									UnityEngine.Terrain terrain;
									terrain = (UnityEngine.Terrain)UnityEngine.Object.FindObjectOfType(typeof(UnityEngine.Terrain));
									// Trees per frame scale with brush size and strength and are
									// clamped to 1..35. For example, brush 30 and strength 10 give
									// 30 / 3 = 10, then 10 * 10 / 10 = 10 trees each frame.
									this.quantas_arvores = this.brush / 3;
									this.quantas_arvores = this.quantas_arvores * this.brush_forca / 10;
									this.quantas_arvores = UnityEngine.Mathf.Clamp(this.quantas_arvores, 1, 35);
									float brushSize;
									brushSize = this.brush;
									// arvore_random is the scatter width in normalised units. Each
									// tree starts at the cursor minus brush / 2000 on both axes,
									// then gets a random offset of 0..arvore_random per axis. The
									// trees fill a square 2 * brush world units wide centred on
									// the cursor.
									this.arvore_random = brushSize * 2 / 2000;
									for( int treeNum = 0; treeNum < this.quantas_arvores; treeNum++ )
									{
										UnityEngine.TreeInstance treeInstance;
										treeInstance = new UnityEngine.TreeInstance();
										// prototypeIndex is arvore_tipo - 1. Types 1 to 12 each
										// have a base scale plus a random extra, drawn separately
										// for height and width. Any other type keeps the struct's
										// default scales.
										treeInstance.prototypeIndex = this.arvore_tipo - 1;
										treeInstance.color = UnityEngine.Color.white;
										if( this.arvore_tipo == 1 )
										{
											treeInstance.heightScale = 2 + UnityEngine.Random.Range(0, 1.6f);
											treeInstance.widthScale = 2 + UnityEngine.Random.Range(0, 1.6f);
										}
										if( this.arvore_tipo == 2 )
										{
											treeInstance.heightScale = 2 + UnityEngine.Random.Range(0, 1.6f);
											treeInstance.widthScale = 2 + UnityEngine.Random.Range(0, 1.6f);
										}
										if( this.arvore_tipo == 3 )
										{
											treeInstance.heightScale = 2.5f + UnityEngine.Random.Range(0, 1.6f);
											treeInstance.widthScale = 2.5f + UnityEngine.Random.Range(0, 1.6f);
										}
										if( this.arvore_tipo == 4 )
										{
											treeInstance.heightScale = 2.5f + UnityEngine.Random.Range(0, 1.6f);
											treeInstance.widthScale = 2.5f + UnityEngine.Random.Range(0, 1.6f);
										}
										if( this.arvore_tipo == 5 )
										{
											treeInstance.heightScale = 1.1f + UnityEngine.Random.Range(0, 1.9f);
											treeInstance.widthScale = 1.1f + UnityEngine.Random.Range(0, 1.9f);
										}
										if( this.arvore_tipo == 6 )
										{
											treeInstance.heightScale = 3.3f + UnityEngine.Random.Range(0, 1.8f);
											treeInstance.widthScale = 3.3f + UnityEngine.Random.Range(0, 1.8f);
										}
										if( this.arvore_tipo == 7 )
										{
											treeInstance.heightScale = 3.9f + UnityEngine.Random.Range(0, 2.2f);
											treeInstance.widthScale = 3.9f + UnityEngine.Random.Range(0, 2.2f);
										}
										if( this.arvore_tipo == 8 )
										{
											treeInstance.heightScale = 1.8f + UnityEngine.Random.Range(0, 2.1f);
											treeInstance.widthScale = 1.8f + UnityEngine.Random.Range(0, 2.1f);
										}
										if( this.arvore_tipo == 9 )
										{
											treeInstance.heightScale = 2.1f + UnityEngine.Random.Range(0, 1.8f);
											treeInstance.widthScale = 2.1f + UnityEngine.Random.Range(0, 1.8f);
										}
										if( this.arvore_tipo == 10 )
										{
											treeInstance.heightScale = 2.3f + UnityEngine.Random.Range(0, 1.7f);
											treeInstance.widthScale = 2.3f + UnityEngine.Random.Range(0, 1.7f);
										}
										if( this.arvore_tipo == 11 )
										{
											treeInstance.heightScale = 4.5f + UnityEngine.Random.Range(0, 3.2f);
											treeInstance.widthScale = 4.5f + UnityEngine.Random.Range(0, 3.2f);
										}
										if( this.arvore_tipo == 12 )
										{
											treeInstance.heightScale = 2.5f + UnityEngine.Random.Range(0, 3.2f);
											treeInstance.widthScale = 2.5f + UnityEngine.Random.Range(0, 3.2f);
										}
										treeInstance.color = new UnityEngine.Color(1, 1, 1);
										treeInstance.lightmapColor = new UnityEngine.Color(1, 1, 1);
										this.arv_x = (this.cursor_obj.transform.position.x - this.terreno_pos.x) / 2000;
										this.arv_y = (this.cursor_obj.transform.position.z - this.terreno_pos.z) / 2000;
										this.arv_x -= brushSize / 2000;
										this.arv_y -= brushSize / 2000;
										this.arv_x += UnityEngine.Random.Range(0, this.arvore_random);
										this.arv_y += UnityEngine.Random.Range(0, this.arvore_random);
										treeInstance.position = new UnityEngine.Vector3(this.arv_x, 0, this.arv_y);
										// Trees whose normalised y falls in 0.22..0.26 are not
										// added to the terrain; area_estrada is set instead. All
										// trees, added or not, are still stored in aux_arvores and
										// counted in arvores_indice.
										if( !(this.arv_y < 0.22f) && !(this.arv_y > 0.26f) )
										{
											this.area_estrada = 1;
										}
										else
										{
											terrain.AddTreeInstance(treeInstance);
										}
										this.aux_arvores[this.arvores_indice] = treeInstance;
										this.arvores_indice += 1;
										UnityEngine.Debug.Log(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("Tree pos x: ", ((object)this.arv_x)), " y: "), ((object)this.arv_y)));
									}
									UnityEngine.Debug.Log(Boo.Lang.Runtime.RuntimeServices.op_Addition("QUANTAS ARVORES: ", ((object)this.quantas_arvores)));
									// Flush runs once per frame after the loop, pushing all the
									// trees added this frame to the terrain together.
									terrain.Flush();
								}
								// Shift removes trees by copying the list into a resizable array.
								// Any tree within removeRadius (brush * 2, clamped to 15..400) of
								// the cursor is removed; its y is replaced by the cursor's, so
								// only horizontal distance counts. Each removal shifts later
								// entries down, so the original index minus the count removed so
								// far gives the entry's place in the copy. Removing originals 3
								// and 5 calls RemoveAt(3) then RemoveAt(4). The copy then replaces
								// data.treeInstances.
								if( shiftDown == 1 )
								{
									UnityScript.Lang.Array array;
									array = new UnityScript.Lang.Array(this.data.treeInstances);
									int removeRadius;
									removeRadius = this.brush * 2;
									removeRadius = UnityEngine.Mathf.Clamp(removeRadius, 15, 400);
									int removed;
									removed = 0;
									for( int index = 0; index < this.data.treeInstances.Length; index++ )
									{
										UnityEngine.TreeInstance existingTree;
										existingTree = this.data.treeInstances[index];
										UnityEngine.Vector3 treeWorldPos;
										treeWorldPos = existingTree.position;
										treeWorldPos.x = this.terreno_pos.x + existingTree.position.x * 2000;
										treeWorldPos.y = this.cursor_obj.transform.position.y;
										treeWorldPos.z = this.terreno_pos.z + existingTree.position.z * 2000;
										if( UnityEngine.Vector3.Distance(treeWorldPos, this.cursor_obj.transform.position) <= removeRadius )
										{
											if( index - removed >= 0 && index - removed < array.length )
											{
												array.RemoveAt(index - removed);
												removed += 1;
												UnityEngine.Debug.Log(Boo.Lang.Runtime.RuntimeServices.op_Addition("REMOVI ARVORE index: ", ((object)index)));
											}
											else
											{
												UnityEngine.Debug.Log(Boo.Lang.Runtime.RuntimeServices.op_Addition("NAO REMOVI ARVORE index: ", ((object)index)));
											}
										}
									}
									this.data.treeInstances = (UnityEngine.TreeInstance[])array.ToBuiltin(typeof(UnityEngine.TreeInstance));
									UnityEngine.Debug.Log(Boo.Lang.Runtime.RuntimeServices.op_Addition("QUANTAS ARVORES : ", ((object)this.data.treeInstances.Length)));
									this.terreno_main.Flush();
								}
							}
						}
						// Raise and lower sculpting (mode 1). A release records action 3.
						// area_estrada is reset each frame and set when basey is 112..129. On the
						// first held frame the whole heightmap is saved to aux_alturas as the undo
						// snapshot. The brush block is then read, changed and handed to the
						// aplica_alturas coroutine.
						if( this.brush_modo == 1 )
						{
							if( UnityEngine.Input.GetMouseButtonUp(0) )
							{
								UnityEngine.Debug.Log(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("MOUSE UP - alturas terreno ", " basex"), ((object)this.basex)), " basey"), ((object)this.basey)));
								this.pegou_alturas = 0;
								this.t_acao_atual = 3;
								this.Undo_add(null);
							}
							this.area_estrada = 0;
							if( !(this.basey < 112) && !(this.basey > 129) )
							{
								this.area_estrada = 1;
							}
							if( UnityEngine.Input.GetMouseButton(0) )
							{
								if( this.pegou_alturas == 0 )
								{
									this.aux_alturas = this.data.GetHeights(0, 0, this.terreno_x, this.terreno_y);
									this.pegou_alturas = 1;
								}
								this.alturas = this.data.GetHeights((int)this.basex, (int)this.basey, this.brush_calc_x, this.brush_calc_y);
								float heightDelta;
								heightDelta = 0;
								float half;
								// step is brush_forca / 100 and holding Shift flips its sign, so
								// the same brush lowers the ground.
								this.step = this.brush_forca / 100;
								half = this.brush / 2;
								half = UnityEngine.Mathf.RoundToInt(half);
								// Both loops stop one short of brush_calc_y and brush_calc_x, so
								// the block's last row and column are written back with the
								// heights read.
								for( int row = 0; row < this.brush_calc_y - 1; row++ )
								{
									for( int col = 0; col < this.brush_calc_x - 1; col++ )
									{
										// Brushes larger than 4 make a pyramid: the row part and
										// the column part each rise linearly to step at the centre
										// and fall back at the edges, and the sum is halved.
										// Example: brush 10, half 5, step 0.01, row 2, col 5: the
										// row part 0.004 plus 0.01 for col == half, halved to
										// 0.007. Smaller brushes raise the block evenly by step.
										if( this.brush > 4 )
										{
											if( !(row > half) )
											{
												heightDelta = this.step * (row / half);
											}
											if( row == half )
											{
												heightDelta = this.step;
											}
											if( !(row <= half) )
											{
												heightDelta = this.step * (1 - (row - half) / half);
											}
											if( col < half )
											{
												heightDelta += this.step * (col / half);
											}
											if( col == half )
											{
												heightDelta += this.step;
											}
											if( !(col <= half) )
											{
												heightDelta += this.step * (1 - (col - half) / half);
											}
											// At the exact centre the sum is forced to step * 2
											// before halving, so the peak cell moves by one full
											// step.
											if( col == half && row == half )
											{
												heightDelta = this.step * 2;
											}
											heightDelta /= 2;
											if( shiftDown == 1 )
											{
												heightDelta *= -1;
											}
											// Absolute rows 119..130 are guarded. A cell there
											// changes only when Shift is held and basex lies
											// between rio_inicio and rio_fim, so lowering is
											// allowed inside that column range and raising never
											// is. Any other touch in the band just sets
											// area_estrada.
											if( !(this.basey + row < 119) && !(this.basey + row > 130) )
											{
												this.area_estrada = 1;
												if( !(this.basex < this.rio_inicio) && !(this.basex > this.rio_fim) && shiftDown == 1 )
												{
													this.area_estrada = 0;
													this.alturas.SetValue(Boo.Lang.Runtime.RuntimeServices.UnboxSingle(this.alturas.GetValue(new int[] { row, col })) + heightDelta, new int[] { row, col });
												}
											}
											else
											{
												this.alturas.SetValue(Boo.Lang.Runtime.RuntimeServices.UnboxSingle(this.alturas.GetValue(new int[] { row, col })) + heightDelta, new int[] { row, col });
											}
										}
										else
										{
											// Brushes of size 4 or less skip the pyramid and the
											// guarded rows, moving every cell of the block by the
											// same step.
											if( shiftDown == 1 )
											{
												this.alturas.SetValue(Boo.Lang.Runtime.RuntimeServices.UnboxSingle(this.alturas.GetValue(new int[] { row, col })) - this.step, new int[] { row, col });
											}
											else
											{
												this.alturas.SetValue(Boo.Lang.Runtime.RuntimeServices.UnboxSingle(this.alturas.GetValue(new int[] { row, col })) + this.step, new int[] { row, col });
											}
										}
									}
								}
								this.StartCoroutine_Auto(this.aplica_alturas());
							}
						}
						// Flatten to height (mode 5). Release and the first-frame snapshot work as
						// in mode 1, but the block is written straight back with SetHeights. Rows
						// 119..130 are never touched.
						if( this.brush_modo == 5 )
						{
							if( UnityEngine.Input.GetMouseButtonUp(0) )
							{
								UnityEngine.Debug.Log("MOUSE UP - alturas FIXAS");
								this.pegou_alturas = 0;
								this.t_acao_atual = 3;
								this.Undo_add(null);
							}
							if( UnityEngine.Input.GetMouseButton(0) )
							{
								if( this.pegou_alturas == 0 )
								{
									this.aux_alturas = this.data.GetHeights(0, 0, this.terreno_x, this.terreno_y);
									this.pegou_alturas = 1;
								}
								this.alturas = this.data.GetHeights((int)this.basex, (int)this.basey, this.brush_calc_x, this.brush_calc_y);
								float levelStep;
								// Each held frame moves a cell toward altura_fixa by brush_forca /
								// 600 and clamps it at the target so it never overshoots. With
								// target 0.3, cell 0.29 and step 0.02, the cell reaches 0.31 and
								// is set back to 0.3; the second test then sees no excess.
								levelStep = this.brush_forca / 600;
								for( int row = 0; row < this.brush_calc_y - 1; row++ )
								{
									for( int col = 0; col < this.brush_calc_x - 1; col++ )
									{
										if( !(this.basey + row < 119) && !(this.basey + row > 130) )
										{
											this.area_estrada = 1;
										}
										else
										{
											if( !(Boo.Lang.Runtime.RuntimeServices.UnboxSingle(this.alturas.GetValue(new int[] { row, col })) >= this.altura_fixa) )
											{
												this.alturas.SetValue(Boo.Lang.Runtime.RuntimeServices.UnboxSingle(this.alturas.GetValue(new int[] { row, col })) + levelStep, new int[] { row, col });
												if( !(Boo.Lang.Runtime.RuntimeServices.UnboxSingle(this.alturas.GetValue(new int[] { row, col })) <= this.altura_fixa) )
												{
													this.alturas.SetValue(this.altura_fixa, new int[] { row, col });
												}
											}
											if( !(Boo.Lang.Runtime.RuntimeServices.UnboxSingle(this.alturas.GetValue(new int[] { row, col })) <= this.altura_fixa) )
											{
												this.alturas.SetValue(Boo.Lang.Runtime.RuntimeServices.UnboxSingle(this.alturas.GetValue(new int[] { row, col })) - levelStep, new int[] { row, col });
												if( !(Boo.Lang.Runtime.RuntimeServices.UnboxSingle(this.alturas.GetValue(new int[] { row, col })) >= this.altura_fixa) )
												{
													this.alturas.SetValue(this.altura_fixa, new int[] { row, col });
												}
											}
										}
									}
								}
								this.data.SetHeights((int)this.basex, (int)this.basey, this.alturas);
							}
						}
					}
					// Anchor mode (6) places pillars in mirrored pairs. The preview fake follows
					// the cursor in x and y with z locked to anc1. Each coordinate is snapped to
					// the nearest multiple of grid_size: with grid_size 5, x 12.6 becomes 15.
					// fake2 copies that position at anc2's z.
					if( this.brush_modo == 6 )
					{
						UnityEngine.Vector3 fakePos = this.fake.transform.position;
						fakePos.z = this.anc1.transform.position.z;
						fakePos.x = this.cursor_obj.transform.position.x;
						fakePos.y = this.cursor_obj.transform.position.y;
						this.fake.transform.position = fakePos;
						float gridX;
						gridX = this.fake.transform.position.x / this.grid_size;
						gridX = UnityEngine.Mathf.Round(gridX) * this.grid_size;
						float gridY;
						gridY = this.fake.transform.position.y / this.grid_size;
						gridY = UnityEngine.Mathf.Round(gridY) * this.grid_size;
						UnityEngine.Vector3 snappedPos = this.fake.transform.position;
						snappedPos.z = this.anc1.transform.position.z;
						snappedPos.x = gridX;
						snappedPos.y = gridY;
						this.fake.transform.position = snappedPos;
						this.fake2.transform.position = this.fake.transform.position;
						UnityEngine.Vector3 mirrorPos = this.fake2.transform.position;
						mirrorPos.z = this.anc2.transform.position.z;
						this.fake2.transform.position = mirrorPos;
						// A click builds two pillars, one at each preview, each with a sphere
						// named "A1" carrying "BAncora". The first pillar's "BPilar" links its
						// mirror pillar and both spheres. The spheres point at each other through
						// meu_mirror and are marked fixo and editada. Only the first pillar gets
						// the "Pilar" tag and is passed to Undo_add as action 4.
						if( UnityEngine.Input.GetMouseButtonDown(0) )
						{
							UnityEngine.GameObject gameObject2;
							gameObject2 = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(this.fake_ancora, this.fake.transform.position, this.fake.transform.rotation);
							gameObject2.gameObject.tag = "Pilar";
							UnityEngine.GameObject gameObject3;
							gameObject3 = UnityEngine.GameObject.CreatePrimitive(UnityEngine.PrimitiveType.Sphere);
							gameObject3.transform.position = this.fake.transform.position;
							gameObject3.gameObject.name = "A1";
							gameObject3.AddComponent("BAncora");
							UnityEngine.GameObject gameObject4;
							gameObject4 = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(this.fake_ancora, this.fake2.transform.position, this.fake.transform.rotation);
							UnityEngine.GameObject gameObject5;
							gameObject5 = UnityEngine.GameObject.CreatePrimitive(UnityEngine.PrimitiveType.Sphere);
							gameObject5.transform.position = this.fake2.transform.position;
							gameObject5.gameObject.name = "A1";
							gameObject5.AddComponent("BAncora");
							UnityEngine.Component component;
							component = gameObject2.AddComponent("BPilar");
							Boo.Lang.Runtime.RuntimeServices.SetProperty(component, "meu_mirror", gameObject4);
							Boo.Lang.Runtime.RuntimeServices.SetProperty(component, "anc1", gameObject3);
							Boo.Lang.Runtime.RuntimeServices.SetProperty(component, "anc2", gameObject5);
							Boo.Lang.Runtime.RuntimeServices.SetProperty(gameObject3.GetComponent("BAncora"), "meu_mirror", gameObject5);
							Boo.Lang.Runtime.RuntimeServices.SetProperty(gameObject5.GetComponent("BAncora"), "meu_mirror", gameObject3);
							Boo.Lang.Runtime.RuntimeServices.SetProperty(gameObject3.GetComponent("BAncora"), "fixo", 1);
							Boo.Lang.Runtime.RuntimeServices.SetProperty(gameObject5.GetComponent("BAncora"), "fixo", 1);
							Boo.Lang.Runtime.RuntimeServices.SetProperty(gameObject3.GetComponent("BAncora"), "editada", 1);
							Boo.Lang.Runtime.RuntimeServices.SetProperty(gameObject5.GetComponent("BAncora"), "editada", 1);
							this.t_acao_atual = 4;
							this.Undo_add(gameObject2);
						}
					}
				}
				// In object mode, holding the left button over a placed object spins it about y by
				// the horizontal mouse axis times 360 * deltaTime. girando_obj keeps the hover
				// frozen while it spins.
				if( this.sobre_objeto == 1 && this.obj_sobre != null && this.brush_modo == 4 )
				{
					if( UnityEngine.Input.GetMouseButton(0) )
					{
						UnityEngine.Vector3 objAngles;
						objAngles = this.obj_sobre.transform.eulerAngles;
						objAngles.y = this.obj_sobre.transform.eulerAngles.y + UnityEngine.Input.GetAxis("Mouse X") * 360 * UnityEngine.Time.deltaTime;
						this.obj_sobre.transform.eulerAngles = objAngles;
						this.girando_obj = 1;
					}
					else
					{
						this.girando_obj = 0;
					}
					// A right click deletes the object only when press and release land on the
					// same object and the pointer moved less than 10 pixels between them; a longer
					// right-drag deletes nothing.
					if( UnityEngine.Input.GetMouseButtonDown(1) )
					{
						this.obj_click = this.obj_sobre;
						this.del_click1 = UnityEngine.Input.mousePosition;
					}
					if( UnityEngine.Input.GetMouseButtonUp(1) )
					{
						this.del_click2 = UnityEngine.Input.mousePosition;
						if( this.obj_click == this.obj_sobre )
						{
							if( !(UnityEngine.Vector3.Distance(this.del_click1, this.del_click2) >= 10) )
							{
								UnityEngine.Object.Destroy(this.obj_sobre);
							}
							else
							{
								UnityEngine.Debug.Log("Nao del obj = clic2 longe > 10");
							}
						}
					}
				}
				// Over a pillar, Apaga_fixa is called by name on its "BPilar" component on every
				// frame the right button is held, not just once per click.
				if( this.sobre_objeto == 2 && this.obj_sobre != null )
				{
					if( UnityEngine.Input.GetMouseButton(1) )
					{
						UnityScript.Lang.UnityRuntimeServices.Invoke(this.obj_sobre.GetComponent("BPilar"), "Apaga_fixa", new object[0], typeof(UnityEngine.MonoBehaviour));
					}
				}
			}
		}
	}
}

/*
 * Base screen for audio exercises. It logs plays to PacienteAPI or PsicologoAPI depending on the
 * logged user, asks PacienteAPI whether an audio may play, and builds a cached list of exercise
 * groups. LoadExercises fetches the flat exercise list, groups it by category in first-seen order,
 * and sorts each group by Ordem. It also turns relative paths into absolute ones under the
 * white-label AppUrl. When the fetch fails it falls back to a fixed catalogue. Either result is
 * kept in a field, so later calls on the same instance skip the network.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Core.Droid;
using System.Linq;
using System.Threading.Tasks;

namespace PrineTra
{
    public abstract class ExerciseScreen : BaseActivity
    {
        /// <summary>
        /// The result of the logging call is discarded, and the loading indicator is hidden whether
        /// or not the call reports success.
        /// </summary>
        protected async Task AudioLogTocado (int audioId)
        {
            ShowLoading ();
            if (AccountAPI.Instance.LoggedUser.IsPacient)
                await PacienteAPI.Instance.AudioLogTocado (audioId);
            else
                await PsicologoAPI.Instance.AudioLogTocado (audioId);
            HideLoading ();
        }

        protected async Task<bool> AudioPossoTocar(int audioId)
        {
            ShowLoading();

            var result =  await PacienteAPI.Instance.AudioPossoTocar(audioId);

            HideLoading();

            // True only when the call succeeds and the payload is exactly "ok" (case-sensitive);
            // any other payload or an error gives false without calling ProcessError.
            return result.Success && result.Data == "ok";
        }
        
        /// <summary>
        /// Cache for LoadExercises, where null means not yet loaded; it is per instance and is
        /// never cleared here.
        /// </summary>
        private List<ExerciseGroup> _exercises = null;
        public async Task<List<ExerciseGroup>> LoadExercises ()
        {
            // The field is assigned only after the await, so a second call made before the first
            // finishes also sees null and fetches again.
            if (_exercises == null)
            {
                ShowLoading ();

                var result = await GeralAPI.Instance.GetExercicios ();
                HideLoading ();

                if (result.Success)
                {
                    var ex = result.Data;
                    // Distinct keeps first-occurrence order, so categories arriving as 3, 1, 3, 2
                    // give groups 3, 1, 2.
                    var ids = ex.Select(s => s.CategoriaId).Distinct().ToList();

                    _exercises = new List<ExerciseGroup>();

                    foreach (var categoriaId in ids)
                    {

                        var eg = new ExerciseGroup {
                            Id = categoriaId,
                            Name = ex.First(s=>s.CategoriaId == categoriaId).CategoriaNome,
                            Exercises = new List<Exercice>()
                        };
                        // Exercises within a group are sorted by ascending Ordem; orderby is a
                        // stable sort, so items with equal Ordem keep the server order.
                        foreach (var item in (from w in ex where w.CategoriaId == categoriaId orderby w.Ordem select w).ToList())
                        {
                            // Both values start as AppUrl and are then either replaced or appended
                            // to, so Url and ThumbUrl must be non-null.
                            var url = AppStyle.Instance.WhiteLabel.AppUrl;
                            var thumbUrl = AppStyle.Instance.WhiteLabel.AppUrl;
                            // A value starting with "http" (https included) is used as is. A
                            // leading "/" is dropped before appending, so AppUrl "base/" with
                            // "/a.m4a" gives "base/a.m4a" rather than a double slash. Anything
                            // else is appended directly.
                            if (item.Url.StartsWith("http"))
                            {
                                url = item.Url;
                            }
                            else if (item.Url.StartsWith("/"))
                            {
                                url += item.Url.Remove(0, 1);
                            }
                            else
                            {
                                url += item.Url;
                            }

                            // ThumbUrl follows the same three rules as Url.
                            if (item.ThumbUrl.StartsWith("http"))
                            {
                                thumbUrl = item.ThumbUrl;
                            }
                            else if (item.ThumbUrl.StartsWith("/"))
                            {
                                thumbUrl += item.ThumbUrl.Remove(0, 1);
                            }
                            else
                            {
                                thumbUrl += item.ThumbUrl;
                            }

                            // AudioUrl and Url receive the same resolved value, and Name and Nome
                            // both come from item.Nome.
                            eg.Exercises.Add(new Exercice
                            {
                                Ativo = item.Ativo,
                                Ordem = item.Ordem,
                                AudioUrl = url,
                                CategoriaId = item.CategoriaId,
                                CategoriaNome = item.CategoriaNome,
                                Id = item.Id,
                                Name = item.Nome,
                                WhiteLabelId = item.WhiteLabelId,
                                NecessitaOuvirAnteriorParaLiberar = item.NecessitaOuvirAnteriorParaLiberar,
                                Nome = item.Nome,
                                Url = url,
                                ThumbUrl = thumbUrl
                            });
                        }

                        _exercises.Add (eg);
                    }


                }
                else
                {
                    // The error is not shown. After a half-second pause a fixed catalogue is
                    // cached like server data, so this instance does not retry the fetch.
                    await Task.Delay(500);

                    // The fallback has four groups with ids 0 to 3 and nine exercises with ids 1
                    // to 9. Each exercise points at an AudioFiles path under AppUrl, and only Id,
                    // Name, AudioUrl and ThumbUrl are set.
                    _exercises = new List<ExerciseGroup> {
                        new ExerciseGroup{
                            Id = 0,
                            Name = "Meditação",
                            Exercises = new List<Exercice> {
                                new Exercice {Id = 1, Name = "Meditação 1", AudioUrl = AppStyle.Instance.WhiteLabel.AppUrl + "AudioFiles/Meditacao1.m4a", ThumbUrl = AppStyle.Instance.WhiteLabel.AppUrl + "AudioFiles/Meditacao1.png" },
                                new Exercice {Id = 2, Name = "Meditação 2", AudioUrl = AppStyle.Instance.WhiteLabel.AppUrl + "AudioFiles/Meditacao2.m4a", ThumbUrl = AppStyle.Instance.WhiteLabel.AppUrl + "AudioFiles/Meditacao2.png" },
                                new Exercice {Id = 3, Name = "Meditação 3", AudioUrl = AppStyle.Instance.WhiteLabel.AppUrl + "AudioFiles/Meditacao3.m4a", ThumbUrl = AppStyle.Instance.WhiteLabel.AppUrl + "AudioFiles/Meditacao3.png" },
                            }
                        },
                        new ExerciseGroup{
                            Id = 1,
                            Name = "Respiração",
                            Exercises = new List<Exercice> {
                                new Exercice {Id = 4, Name = "Completa", AudioUrl = AppStyle.Instance.WhiteLabel.AppUrl + "AudioFiles/RespiracaoCompleta.m4a", ThumbUrl = AppStyle.Instance.WhiteLabel.AppUrl + "AudioFiles/RespiracaoCompleta.png" },
                                new Exercice {Id = 5, Name = "Quadrada", AudioUrl = AppStyle.Instance.WhiteLabel.AppUrl + "AudioFiles/RespiracaoQuadrada.m4a", ThumbUrl = AppStyle.Instance.WhiteLabel.AppUrl + "AudioFiles/RespiracaoQuadrada.png" },
                            }
                        },
                        new ExerciseGroup{
                            Id = 2,
                            Name = "Concentração",
                            Exercises = new List<Exercice> {
                                new Exercice {Id = 6, Name = "Encontrando o Foco", AudioUrl = AppStyle.Instance.WhiteLabel.AppUrl + "AudioFiles/ConcentracaoEncontrandooFoco.m4a", ThumbUrl = AppStyle.Instance.WhiteLabel.AppUrl + "AudioFiles/ConcentracaoEncontrandooFoco.png" },
                                new Exercice {Id = 7, Name = "Fixacao Ocular", AudioUrl = AppStyle.Instance.WhiteLabel.AppUrl + "AudioFiles/ContentracaoFixacaoOcular.m4a", ThumbUrl = AppStyle.Instance.WhiteLabel.AppUrl + "AudioFiles/ContentracaoFixacaoOcular.png" },
                            }
                        },
                        new ExerciseGroup{
                            Id = 3,
                            Name = "Descontração",
                            Exercises = new List<Exercice> {
                                new Exercice {Id = 8, Name = "Fluxo Biologico", AudioUrl = AppStyle.Instance.WhiteLabel.AppUrl + "AudioFiles/DescontracaoFluxoBiologico.m4a", ThumbUrl = AppStyle.Instance.WhiteLabel.AppUrl + "AudioFiles/DescontracaoFluxoBiologico.png" },
                                new Exercice {Id = 9, Name = "Praia", AudioUrl = AppStyle.Instance.WhiteLabel.AppUrl + "AudioFiles/DescontracaoPraia.m4a", ThumbUrl = AppStyle.Instance.WhiteLabel.AppUrl + "AudioFiles/DescontracaoPraia.png" },
                            }
                        },
                    };
                }
            }
            // Every call returns the same list object, so a caller that modifies it changes the
            // cache.
            return _exercises;
        }
        
    }
}

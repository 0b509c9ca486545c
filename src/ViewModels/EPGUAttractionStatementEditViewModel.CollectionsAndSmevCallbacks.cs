/*
 * Copies stored photocopies into an image control model and, for the edit form of an attraction
 * statement, turns asynchronous SMEV replies for an FNS request and a GIS GMP payment request into
 * on-screen status and saved request results. Each callback ends its delegate's async call, keeps
 * the reply in a Created… property and hands it to a Set… method. That method moves onto the
 * form's UI thread with BeginInvoke and picks a link label colour (and for FNS an icon) from the
 * reply text. It then writes a result string and a status code (1 pending, 2 found, 3 missing or
 * error) to the stored statement loaded by PguId, or only to Model when PguId is empty. Finally it
 * shows the result text on the label.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Data;
using System.Windows.Forms;
using System.Windows.Media;

using Xceed.Wpf.Toolkit;

using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.DAL.Attraction;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.DAL.EPGU.Helper;
using IS.GTNExpert.DAL.GISGMP.Helper;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.DAL.SMEV;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.ViewModels.Controls;
using IS.GTNExpert.UI.EPGU.Properties;
using IS.GTNExpert.UI.EPGU.WinForms;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.Operation;
using GISGMPHelper = IS.Core.Data.GISGMPHelper;
using GTNContext = IS.GTNExpert.Platform.DAL.Common.UnitOfWorkBase;
using System.Windows.Controls;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
	/// <summary>
	/// Класс модели представления <see cref="EPGUAttractionStatement"/> формы редактирования.
	/// </summary>
	public partial class EPGUAttractionStatementEditViewModel : AbstractEditViewModel<EPGUAttractionStatement, EPGUAttractionStatementDAO, IEPGUAttractionStatementEditView>
	{
		#region Methods
		/// <summary>
		/// Builds new EPGUPhotocopy objects from the rows stored for the given object type and id,
		/// copying only Image, Number, ObjectType and Type, and appends them to model.ImagesEPGU.
		/// The copies get no id of their own. When no rows are found nothing is added.
		/// </summary>
		public void ClonePhoto(long oldId, string type, ImageControlViewModel model)
		{
			var images = GetDAO<EPGUPhotocopyDAO>().GetByObjectTypeAndId(type, oldId);
			// Count() runs the query's enumeration once before the loop enumerates it again.
			if (images.Count() > 0)
			{
				foreach (EPGUPhotocopy item in images)
				{
					EPGUPhotocopy newItem = new EPGUPhotocopy();
					newItem.Image = item.Image;
					newItem.Number = item.Number;
					newItem.ObjectType = item.ObjectType;
					newItem.Type = item.Type;
					model.ImagesEPGU.Add(newItem);
				}
			}

		}

		private Regex rgx, rgx2, rgxSnils;
		public ImageControlViewModel ImageControlModelTotal { get; set; }
		public bool VisiblePhysical { get; set; }
		public bool VisibleJuridical { get; set; }
		public List<EPGUPhotocopy> InputImages { get; set; }
		public List<EPGUPhotocopy> OutputImages { get; set; }

		/// <summary>
		/// Lookup lists exposed as collection views; only this class assigns them.
		/// </summary>
		public ListCollectionView EPGUServiceTypeCollection { get; private set; }
		public ListCollectionView PhysicalActivityTypeCollection { get; private set; }
		public ListCollectionView JuridicalActivityTypeCollection { get; private set; }
		public ListCollectionView CountryCollection { get; private set; }
		public ListCollectionView IdentityDocumentTypeCollection { get; private set; }
		public ListCollectionView EmpoweredIdentityDocumentTypeCollection { get; private set; }
		public ListCollectionView InspectorateCollection { get; private set; }
		public ListCollectionView PhysicalPersonTypeCollection { get; private set; }
		public ListCollectionView EPGUOfficeWorkCollection { get; private set; }
		public RangeListCollectionView AttractionMarkOriginFactoryCollection { get; private set; }
		public RangeListCollectionView AttractionMarkCertificateCollection { get; private set; }
		public ListCollectionView PotentialBiomechRiskCollection { get; private set; }
		public ListCollectionView AttractionDeregistrationReasonCollection { get; private set; }

		public ListCollectionView EPGUPhysicalLegalRelationshipTypeCollection { get; private set; }
		public ListCollectionView EPGULegalRelationshipTypeCollection { get; private set; }
		public List<AttractionPlacementMethod> AttractionPlacementMethodList { get; private set; }

		#region SMEV

		/// <summary>
		/// Runs on the calling thread only long enough to queue work on the form. The cast to
		/// EPGUAttractionStatementEditWinForm throws before the try block if the view is another
		/// type, so the caller has to handle that.
		/// </summary>
		[Obfuscation(Exclude = true)]
		public void SetFNS(SMEVQuestion FNS)
		{
			((EPGUAttractionStatementEditWinForm)_view).BeginInvoke(new Action(() =>
				{
					try
					{
						// A reply with a result is either found (green, status2, code 2) or not
						// found (red, status3, code 3). A reply without a result is either an
						// error (code 3) or still pending (code 1).
						if (FNS != null && FNS.IsGotResult)
						{
							if (FNS.ShortResultText.Contains("Данные найдены"))
							{
								((LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.Green;
								((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus1")).Image = Properties.Resources.status2;
								if (!string.IsNullOrEmpty(Model.PguId))
								{
									// Saves only when Model's result text or code differs. For
									// FNS.Id 42 the stored text is "Данные найдены#42" with code
									// 2, so a repeated reply for request 42 causes no save.
									if (Model.RequestResultFNS != "Данные найдены#" + FNS.Id || Model.RequestStatusCodeFNS != 2)
									{
										// Loads the statement by PguId through the shared
										// _context, so SaveChangesWithoutCheck commits this change
										// together with anything else pending on that context.
										var pguAttractionStatementDao = new EPGUAttractionStatementDAO(_context);
										var e = pguAttractionStatementDao.GetByPguId(Model.PguId);
										e.RequestResultFNS = "Данные найдены#" + FNS.Id;
										e.RequestStatusCodeFNS = 2;
										_context.SaveChangesWithoutCheck();
									}
								}
								else
								{
									// With no PguId there is no stored row to update, so only the
									// in-memory Model gets the result.
									Model.RequestResultFNS = "Данные найдены#" + FNS.Id;
									Model.RequestStatusCodeFNS = 2;
								}
							}
							else if (FNS.ShortResultText.Contains("Данные не найдены"))
							{
								((LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.Red;
								((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus1")).Image = Properties.Resources.status3;
								if (!string.IsNullOrEmpty(Model.PguId))
								{
									if (Model.RequestResultFNS != "Данные не найдены#" + FNS.Id || Model.RequestStatusCodeFNS != 3)
									{
										var pguAttractionStatementDao = new EPGUAttractionStatementDAO(_context);
										var e = pguAttractionStatementDao.GetByPguId(Model.PguId);
										e.RequestResultFNS = "Данные не найдены#" + FNS.Id;
										e.RequestStatusCodeFNS = 3;
										_context.SaveChangesWithoutCheck();
									}
								}
								else
								{
									Model.RequestResultFNS = "Данные не найдены#" + FNS.Id;
									Model.RequestStatusCodeFNS = 3;
								}
							}
						}
						else if (FNS != null && !FNS.IsGotResult)
						{
							if (FNS.ShortResultText.Contains("Ошибка"))
							{
								((LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.Red;
								((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus1")).Image = Properties.Resources.status3;
								if (!string.IsNullOrEmpty(Model.PguId))
								{
									// When FNS.Id is 0 the text is "Ошибка: " followed by the
									// processed ResultText. Otherwise it is "Ошибка#" and the id,
									// e.g. "Ошибка#15".
									if (Model.RequestResultFNS != "Ошибка" + (FNS.Id == 0 ? ": " + EPGUHelper.SetResultText900(FNS.ResultText) : "#" + FNS.Id) || Model.RequestStatusCodeFNS != 3)
									{
										var pguAttractionStatementDao = new EPGUAttractionStatementDAO(_context);
										var e = pguAttractionStatementDao.GetByPguId(Model.PguId);
										e.RequestResultFNS = "Ошибка" + (FNS.Id == 0 ? ": " + EPGUHelper.SetResultText900(FNS.ResultText) : "#" + FNS.Id);
										e.RequestStatusCodeFNS = 3;
										_context.SaveChangesWithoutCheck();
									}
								}
								else
								{
									Model.RequestResultFNS = "Ошибка#" + FNS.Id;
									Model.RequestStatusCodeFNS = 3;
								}
							}
							else
							{
								((LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.SandyBrown;
								((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus1")).Image = Properties.Resources.status1;
								// Pending branch: any reply that has no result and no "Ошибка" in
								// its text is shown in SandyBrown with status1 and recorded with
								// code 1.
								if (!string.IsNullOrEmpty(Model.PguId))
								{
									if (Model.RequestResultFNS != "Запрос принят в обработку#" + FNS.Id || Model.RequestStatusCodeFNS != 1)
									{
										var pguAttractionStatementDao = new EPGUAttractionStatementDAO(_context);
										var e = pguAttractionStatementDao.GetByPguId(Model.PguId);
										e.RequestResultFNS = "Запрос принят в обработку#" + FNS.Id;
										e.RequestStatusCodeFNS = 1;
										_context.SaveChangesWithoutCheck();
									}
								}
								else
								{
									Model.RequestResultFNS = "Запрос принят в обработку#" + FNS.Id;
									Model.RequestStatusCodeFNS = 1;
								}
							}
						}
						// The label always shows Model.RequestResultFNS, whichever branch ran
						// above.
						if (FNS != null)
						{
							string message = null;
							if (Model.RequestResultFNS != null)
							{
								// Keeps only the part before the first '#'. For example, "Данные
								// найдены#42" is shown as "Данные найдены". Texts longer than 60
								// characters are cut to 60 and followed by "...".
								var messages = Model.RequestResultFNS.Split('#');
								if (messages.Length != 0)
									message = messages[0];
							}
							if(message != null && message.Length > 60)
								message = message.Substring(0, 60) + "...";
							// The fallback text is used only when Model.RequestResultFNS is null.
							_view.GetControlByName("linkLabel1").Text = message ?? "Неизвестный статус запроса";
						}
					}
					catch (Exception e)
					{
						// Any failure in the UI update, such as a null ShortResultText or a
						// missing control, is only written to debug output, and the label keeps
						// its previous state.
						Debug.WriteLine(e.Message + Environment.NewLine + e.StackTrace);
					}
				}));
		}

		/// <summary>
		/// Completion callback for the FNS async delegate, running on the thread that finished the
		/// call. EndInvoke rethrows any exception from that call, and the catch below absorbs it.
		/// </summary>
		[Obfuscation(Exclude = true)]
		private void CallbackMyAsyncSMEVQuestion(IAsyncResult result)
		{
			try
			{
				// Until _initialized is set, the reply is dropped: EndInvoke is not called and
				// neither CreatedFNSSMEVQuestion nor the form changes.
				if (_initialized)
				{
					var FNS = _myAsyncSMEVQuestionDelegateFNS.EndInvoke(result);
					CreatedFNSSMEVQuestion = FNS;
					SetFNS(FNS);
				}
			}
			catch (Exception e)
			{
				Debug.WriteLine(e.Message + Environment.NewLine + e.StackTrace);
			}
		}

		private string GisGmpVersion { get; set; }

		[Obfuscation(Exclude = true)]
		public void SetGISGMPPayment(SMEVQuestion GISGMPPaymentSMEVQuestion)
		{
			((EPGUAttractionStatementEditWinForm)_view).BeginInvoke(new Action(() =>
				{
					try
					{
						if (GISGMPPaymentSMEVQuestion != null && GISGMPPaymentSMEVQuestion.IsGotResult)
						{
							// GIS GMP replies change only linkLabel2's colour; no status icon is
							// set here. A reply containing "Загружено" records "Данные найдены#"
							// plus the id with code 2.
							if (GISGMPPaymentSMEVQuestion.ShortResultText.Contains("Загружено"))
							{
								((LinkLabel)_view.GetControlByName("linkLabel2")).LinkColor = System.Drawing.Color.Green;
								if (!string.IsNullOrEmpty(Model.PguId))
								{
									if (Model.RequestResultGISGMP != "Платежи загружены#" + GISGMPPaymentSMEVQuestion.Id || Model.RequestStatusCodeGISGMP != 2)
									{
										var pguAttractionStatementDao = new EPGUAttractionStatementDAO(_context);
										var e = pguAttractionStatementDao.GetByPguId(Model.PguId);
										e.RequestResultGISGMP = "Данные найдены#" + GISGMPPaymentSMEVQuestion.Id;
										e.RequestStatusCodeGISGMP = 2;
										_context.SaveChangesWithoutCheck();
									}
								}
								else
								{
									Model.RequestResultGISGMP = "Данные найдены#" + GISGMPPaymentSMEVQuestion.Id;
									Model.RequestStatusCodeGISGMP = 2;
								}
							}
							else if (GISGMPPaymentSMEVQuestion.ShortResultText.Contains("Данные отсутствуют"))
							{
								((LinkLabel)_view.GetControlByName("linkLabel2")).LinkColor = System.Drawing.Color.Red;
								if (!string.IsNullOrEmpty(Model.PguId))
								{
									if (Model.RequestResultGISGMP != "Данные отсутствуют#" + GISGMPPaymentSMEVQuestion.Id || Model.RequestStatusCodeGISGMP != 3)
									{
										var pguAttractionStatementDao = new EPGUAttractionStatementDAO(_context);
										var e = pguAttractionStatementDao.GetByPguId(Model.PguId);
										e.RequestResultGISGMP = "Данные отсутствуют#" + GISGMPPaymentSMEVQuestion.Id;
										e.RequestStatusCodeGISGMP = 3;
										_context.SaveChangesWithoutCheck();
									}
								}
								else
								{
									Model.RequestResultGISGMP = "Данные отсутствуют#" + GISGMPPaymentSMEVQuestion.Id;
									Model.RequestStatusCodeGISGMP = 3;
								}
							}
						}
						else if (GISGMPPaymentSMEVQuestion != null && !GISGMPPaymentSMEVQuestion.IsGotResult)
						{
							if (GISGMPPaymentSMEVQuestion.ShortResultText.Contains("Ошибка"))
							{
								((LinkLabel)_view.GetControlByName("linkLabel2")).LinkColor = System.Drawing.Color.Red;
								if (!string.IsNullOrEmpty(Model.PguId))
								{
									// Same error text rule as FNS: "Ошибка: " plus the processed
									// ResultText when the id is 0, otherwise "Ошибка#" plus the
									// id, always with code 3.
									if (Model.RequestResultGISGMP != "Ошибка" + (GISGMPPaymentSMEVQuestion.Id == 0 ? ": " + EPGUHelper.SetResultText900(GISGMPPaymentSMEVQuestion.ResultText) : "#" + GISGMPPaymentSMEVQuestion.Id) || Model.RequestStatusCodeGISGMP != 3)
									{
										var pguAttractionStatementDao = new EPGUAttractionStatementDAO(_context);
										var e = pguAttractionStatementDao.GetByPguId(Model.PguId);
										e.RequestResultGISGMP = "Ошибка" + (GISGMPPaymentSMEVQuestion.Id == 0 ? ": " + EPGUHelper.SetResultText900(GISGMPPaymentSMEVQuestion.ResultText) : "#" + GISGMPPaymentSMEVQuestion.Id);
										e.RequestStatusCodeGISGMP = 3;
										_context.SaveChangesWithoutCheck();
									}
								}
								else
								{
									Model.RequestResultGISGMP = "Ошибка" + (GISGMPPaymentSMEVQuestion.Id == 0 ? ": " + EPGUHelper.SetResultText900(GISGMPPaymentSMEVQuestion.ResultText) : "#" + GISGMPPaymentSMEVQuestion.Id);
									Model.RequestStatusCodeGISGMP = 3;
								}
							}
							else
							{
								((LinkLabel)_view.GetControlByName("linkLabel2")).LinkColor = System.Drawing.Color.SandyBrown;
								// Pending branch: no result and no "Ошибка" gives SandyBrown and
								// code 1.
								if (!string.IsNullOrEmpty(Model.PguId))
								{
									if (Model.RequestResultGISGMP != "Запрос принят в обработку#" + GISGMPPaymentSMEVQuestion.Id || Model.RequestStatusCodeGISGMP != 1)
									{
										var pguAttractionStatementDao = new EPGUAttractionStatementDAO(_context);
										var e = pguAttractionStatementDao.GetByPguId(Model.PguId);
										e.RequestResultGISGMP = "Запрос принят в обработку#" + GISGMPPaymentSMEVQuestion.Id;
										e.RequestStatusCodeGISGMP = 1;
										_context.SaveChangesWithoutCheck();
									}
								}
								else
								{
									Model.RequestResultGISGMP = "Запрос принят в обработку#" + GISGMPPaymentSMEVQuestion.Id;
									Model.RequestStatusCodeGISGMP = 1;
								}
							}
						}
						if (GISGMPPaymentSMEVQuestion != null)
						{
							string message = null;
							if (Model.RequestResultGISGMP != null)
							{
								// Shows the text before the first '#', shortened to 60 characters
								// plus "..." when longer.
								var messages = Model.RequestResultGISGMP.Split('#');
								if (messages.Length != 0)
									message = messages[0];
							}
							if (message != null && message.Length > 60)
								message = message.Substring(0, 60) + "...";
							_view.GetControlByName("linkLabel2").Text = message ?? "Неизвестный статус запроса";
						}
					}
					catch (Exception e)
					{
						Debug.WriteLine(e.Message + Environment.NewLine + e.StackTrace);
					}
				}));
		}

		/// <summary>
		/// Overload for a list of payments with a message, chosen by argument type. The overload
		/// above takes a bare SMEV question.
		/// </summary>
		[Obfuscation(Exclude = true)]
		public void SetGISGMPPayment(ListGISGMPPaymentWithMessage GISGMPPaymentWithMessage)
		{
			((EPGUAttractionStatementEditWinForm)_view).BeginInvoke(new Action(() =>
				{
					try
					{
						var GISGMPPayment = GISGMPPaymentWithMessage.List;
						// Any message containing "ОШИБКА", in any letter case, takes the error
						// branch. A null ResultMessage throws here and ends up in the catch.
						if (GISGMPPaymentWithMessage.ResultMessage.ToUpper().IndexOf("ОШИБКА") == -1)
						{
							// A null list with a non-error message changes nothing, neither the
							// label nor the stored result.
							if (GISGMPPayment != null)
							{
								string result = "";
								if (GISGMPPayment != null && GISGMPPayment.Count == 0)
								{
									// An empty list records "Платежи отсутствуют" with code 3 and
									// no '#' suffix.
									result = "Платежи отсутствуют";
									((LinkLabel)_view.GetControlByName("linkLabel2")).LinkColor = System.Drawing.Color.Red;
									if (!string.IsNullOrEmpty(Model.PguId))
									{
										if (Model.RequestResultGISGMP != "Платежи отсутствуют" || Model.RequestStatusCodeGISGMP != 3)
										{
											var pguAttractionStatementDao = new EPGUAttractionStatementDAO(_context);
											var e = pguAttractionStatementDao.GetByPguId(Model.PguId);
											e.RequestResultGISGMP = "Платежи отсутствуют";
											e.RequestStatusCodeGISGMP = 3;
											_context.SaveChangesWithoutCheck();
										}
									}
									else
									{
										Model.RequestResultGISGMP = "Платежи отсутствуют";
										Model.RequestStatusCodeGISGMP = 3;
									}
								}
								if (GISGMPPayment != null && GISGMPPayment.Count > 0)
								{
									result = "Платежи найдены. Количество: " + GISGMPPayment.Count;
									((LinkLabel)_view.GetControlByName("linkLabel2")).LinkColor = System.Drawing.Color.Green;
									// Appends each payment id followed by '&'. Ids 5 and 9 give
									// "#5&9&", so the stored text is "Платежи найдены. Количество:
									// 2#5&9&".
									string message = "#";
									foreach (GISGMPPayment payment in GISGMPPayment)
										message += payment.Id.ToString() + "&";
									if (!string.IsNullOrEmpty(Model.PguId))
									{
										if (Model.RequestResultGISGMP != "Платежи найдены. Количество: " + GISGMPPayment.Count + message || Model.RequestStatusCodeGISGMP != 2)
										{
											var pguAttractionStatementDao = new EPGUAttractionStatementDAO(_context);
											var e = pguAttractionStatementDao.GetByPguId(Model.PguId);
											e.RequestResultGISGMP = "Платежи найдены. Количество: " + GISGMPPayment.Count + message;
											e.RequestStatusCodeGISGMP = 2;
											_context.SaveChangesWithoutCheck();
										}
									}
									else
									{
										Model.RequestResultGISGMP = "Платежи найдены. Количество: " + GISGMPPayment.Count + message;
										Model.RequestStatusCodeGISGMP = 2;
									}
								}

								// The label gets only the count text, without the id suffix.
								_view.GetControlByName("linkLabel2").Text = result;
							}
						}
						else
						{
							if (!string.IsNullOrEmpty(Model.PguId))
							{
								// Only the text is compared here, so a stored row that already has
								// this text is not saved again even if its code differs.
								if (Model.RequestResultGISGMP != "Ошибка при выполнении запроса")
								{
									var pguAttractionStatementDao = new EPGUAttractionStatementDAO(_context);
									var e = pguAttractionStatementDao.GetByPguId(Model.PguId);
									e.RequestResultGISGMP = "Ошибка при выполнении запроса";
									e.RequestStatusCodeGISGMP = 3;
									_context.SaveChangesWithoutCheck();
								}
							}
							else
							{
								Model.RequestResultGISGMP = "Ошибка при выполнении запроса";
								Model.RequestStatusCodeGISGMP = 3;
							}
							_view.GetControlByName("linkLabel2").Text = "Ошибка при выполнении запроса";
						}
					}
					catch (Exception e)
					{
						Debug.WriteLine(e.Message + Environment.NewLine + e.StackTrace);
					}
				}));
		}

		/// <summary>
		/// Completion callback for the payment delegate. Unlike the FNS callback, it does not check
		/// _initialized.
		/// </summary>
		[Obfuscation(Exclude = true)]
		private void CallbackMyAsyncGISGMPPayment(IAsyncResult result)
		{
			try
			{
				SMEVQuestion GISGMPPaymentSMEVQuestion;
				// EndInvoke returns the payment list with its message and also the SMEV question
				// through the out parameter.
				var GISGMPPayment = _myAsyncGISGMPPaymentDelegate.EndInvoke(out GISGMPPaymentSMEVQuestion, result);
				CreatedGISGMPPayment = GISGMPPayment.List;
				CreatedGISGMPPaymentSMEVQuestion = GISGMPPaymentSMEVQuestion;
				// A null List throws here and is caught below. An empty list with a null question
				// leaves the form untouched.
				if (CreatedGISGMPPayment.Count > 0)
				{
					// Found payments are shown from the list. Otherwise the SMEV question's status
					// text is shown.
					SetGISGMPPayment(GISGMPPayment);
				}
				else if (CreatedGISGMPPaymentSMEVQuestion != null)
				{
					SetGISGMPPayment(CreatedGISGMPPaymentSMEVQuestion);
				}
			}
			catch (Exception e)
			{
				Debug.WriteLine(e.Message + Environment.NewLine + e.StackTrace);
			}
		}
		#endregion

		#endregion Methods
	}
}
